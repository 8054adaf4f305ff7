/*
 * Maps the CONFIGURATION table as code and value pairs keyed by an integer ConfigurationKey.
 */
namespace RisServices.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("CONFIGURATION")]
    public class Configuration
    {
        public Configuration()
        {
        }

        [Key]
        public int ConfigurationKey { get; set; }

        /// <summary>
        /// Validation rejects a null, empty or whitespace Code.
        /// </summary>
        [Required]
        public string Code { get; set; }

        public string Value { get; set; }
    }
}
