/*
 * Maps the SPS_CODE table as a long key with a description; OverrideStudyLocks and SiteWorklist
 * carry these keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RisServices.Models
{

    [Table("SPS_CODE")]
    public class SPSCode
    {
        public SPSCode()
        {
        }

        [Key]
        public long SpsCodeKey { get; set; }

        public string Description { get; set; }
    }
}
