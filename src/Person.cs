/*
 * Maps one row of the PERSON table with name parts, birth data, contact numbers, e-mail addresses
 * and soft-delete fields. Address and ResourceID refer to it through PersonKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace RisServices.Models
{

    [Table("PERSON")]
    public class Person
    {
        [Key]
        public decimal PersonKey { get; set; }

        /// <summary>
        /// LastName is the only Required string, so validation fails if it is null or empty, while
        /// every other name part may be absent.
        /// </summary>
        [Required]
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string NamePrefix { get; set; }

        public string NameSuffix { get; set; }

        public string NameRepresentationCode { get; set; }

        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Kept as a nullable DateTime apart from BirthDate, so either one can be set without the
        /// other.
        /// </summary>
        public DateTime? BirthTime { get; set; }

        public string MobilePhoneNumber { get; set; }

        public string PagerNumber { get; set; }

        public string PrimaryEmailAddress { get; set; }

        public string SecondaryEmailAddress { get; set; }

        /// <summary>
        /// Deleted is a string flag next to DeletedDate, and nothing here keeps the two in step.
        /// </summary>
        public string Deleted { get; set; }

        public DateTime? DeletedDate { get; set; }

        public string Multiindexref { get; set; }

        [Required]
        public decimal GenderKey { get; set; }

        public string MaidenName { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }

        public string LastNamePrefix { get; set; }

        public string MaidenNamePrefix { get; set; }

        public string CommonName { get; set; }

        public decimal? LanguageKey { get; set; }

        public string EdiLocationNumber { get; set; }

        public string EdiSend { get; set; }

        public decimal? PreferredDeliveryMethodKey { get; set; }
    }
}
