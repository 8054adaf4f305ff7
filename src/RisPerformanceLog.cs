/*
 * Maps one RIS_PERFORMANCE_LOG row for a single timed action: who performed it, on which
 * workstation, its start and end times and its duration. Worklist, form, button and status context
 * are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RisServices.Models
{
    [Table("RIS_PERFORMANCE_LOG")]
    public class RisPerformanceLog
    {
        public RisPerformanceLog()
        {
        }

        [Key]
        public long RisPerformanceLogKey {get;set;}

        public long? RisActionKey { get; set; }

        [Required]
        public string ActionDescription { get; set; }
        
        public string WorklistName { get; set; }

        public string RisFormName { get; set; }

        public string ButtonDescription { get; set; }

        public string StatusName { get; set; }

        [Required]
        public long PerformedByPersonKey { get; set; }

        [Required]
        public string PerformedOnWorkstation { get; set; }

        [Required]
        public DateTime StartTime { get; set; }

        [Required]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Stored apart from StartTime and EndTime; nothing here checks that it matches their
        /// difference or fixes its unit.
        /// </summary>
        [Required]
        public long Duration { get; set; }

        public long? SiteWorklistKey { get; set; }

        public long? WorklistRecordsCount { get; set; }

    }
}
