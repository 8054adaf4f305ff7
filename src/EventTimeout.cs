/*
 * Maps one row of the EVENT_TIMEOUT table: an event name with an integer Timeout, a code, a
 * description, an active flag and a priority group.
 */
namespace RisServices.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("EVENT_TIMEOUT")]
    public class EventTimeout
    {
        public EventTimeout()
        {
        }

        [Key]
        public int EventTimeoutKey { get; set; }

        [Required]
        public string EventName { get; set; }

        public int Timeout { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Active is a plain string, so any text passes validation, null included.
        /// </summary>
        public string Active { get; set; }

        public DateTime LastUpdated { get; set; }

        public string PriorityGroup { get; set; }

    }
}
