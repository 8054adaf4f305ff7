/*
 * Maps one SITE_WORKLIST row, which links a patient person key to optional PPS and SPS code keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RisServices.Models
{
    [Table("SITE_WORKLIST")]
    public class SiteWorklist
    {
        public SiteWorklist()
        {
        }

        [Key]
        public decimal SiteWorklistKey { get; set; }

        [Required]
        public decimal PatientPersonKey { get; set; }

        /// <summary>
        /// Both code keys are nullable, so an entry may lack either one.
        /// </summary>
        public decimal? PpsCodeKey { get; set; }

        public decimal? SpsCodeKey { get; set; }
    }
}
