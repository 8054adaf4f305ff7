/*
 * Maps one RESOURCE_ID row: an identifier string for a person in a given resource role and org
 * structure, with an assigning authority, delivery preferences and an active flag.
 */
namespace RisServices.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("RESOURCE_ID")]
    public class ResourceID
    {
        public ResourceID()
        {
        }

        [Key]

        public decimal ResourceIdKey { get; set; }

        /// <summary>
        /// Pairs with the Person navigation property below, so PersonKey holds that Person's key.
        /// </summary>
        [ForeignKey("Person")]
        public decimal PersonKey { get; set; }

        [Required]
        public decimal ResourceRoleKey { get; set; }

        /// <summary>
        /// The text identifier; ResourceIdKey above is the numeric primary key.
        /// </summary>
        [Required]
        public string ResourceId { get; set; }

        public string AssigningAuthority { get; set; }

        [Required]
        public decimal OrgStructureKey { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }

        public decimal? PrefRptDeliveryMethodKey { get; set; }

        public decimal? PrefImgDeliveryMethodKey { get; set; }

        [Required]
        public char Active { get; set; }

        public string AlternateId { get; set; }

        public virtual Person Person { get; set; }
    }
}
