/*
 * Maps one row of the ADDRESS table, an address with its phone, fax, description and validity
 * dates, and ties it to a Person through PersonKey.
 */
namespace RisServices.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("ADDRESS")]
    public class Address
    {
        [Key]
        public decimal AddressKey { get; set; }

        /// <summary>
        /// The attribute names the Person navigation property at the end of the class, so PersonKey
        /// is the foreign key that fills it.
        /// </summary>
        [ForeignKey("Person")]
        public decimal PersonKey { get; set; }

        [Required]
        public decimal AddressUsageKey { get; set; }

        public string StreetAddress { get; set; }

        public string OtherDesignation { get; set; }

        public string City { get; set; }

        public string Province { get; set; }

        public string Country { get; set; }

        public string PostalCode { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public DateTime? ExpirationDate { get; set; }

        [Required]
        public decimal SequenceId { get; set; }

        public string PhoneNumber { get; set; }

        public string FaxNumber { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Required never fails here, because a char can never be null; the attribute only marks
        /// the column as not nullable.
        /// </summary>
        [Required]
        public char Primary { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }

        public decimal? displaySortOrder { get; set; }

        public virtual Person Person { get; set; }
    }
}
