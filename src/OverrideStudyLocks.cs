/*
 * Holds the keys and names involved when a lock on site worklist entries is overridden: the
 * overriding person, the person who held the lock, the patient and optional study data. It has no
 * Table attribute. It can be filled by the short constructor with keys only, by the full
 * constructor, or property by property after the parameterless one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RisServices.Models
{
    public class OverrideStudyLocks
    {
        public List<long> SiteWorklistKeys { get; set; }

        public long PersonOverrideKey { get; set; }

        public string FirstNameOfPersonOverrideLock { get; set; }
        public string LastNameOfPersonOverrideLock { get; set; }

        public string FirstNameOfPatient { get; set; }
        public string LastNameOfPatient { get; set; }

        // Additional Study Data (optional)
        public List<string> StudyDescriptions { get; set; }

        public long WasLockedByPersonKey { get; set; }

        public string MiddleNameOfPatient { get; set; }

        public List<long> SPSCodeKeys { get; set; }

        /// <summary>
        /// Sets only the three keys; every name, description list and SPS code list stays null.
        /// </summary>
        public OverrideStudyLocks(List<long> worklistKeys, long personOverrideLock, long lockedByPersonKey)
        {
            SiteWorklistKeys = worklistKeys;
            PersonOverrideKey = personOverrideLock;
            WasLockedByPersonKey = lockedByPersonKey;
        }

        /// <summary>
        /// Parameters come in a different order from the properties: the overriding person's names
        /// come before the patient's, and the patient's middle name sits between first and last.
        /// </summary>
        public OverrideStudyLocks(
              List<long> worklistKeys
            , long personOverrideLock
            , long lockedByPersonKey
            , List<long> sPSCodeKeys
            , List<string> studyDescriptions
            , string firstNamePerson
            , string lastNamePerson
            , string firstNamePatient
            , string middleNamePatient
            , string lastNamePatient
        )
        {
            // The lists are stored by reference, so later changes to the caller's lists show up
            // here.
            SiteWorklistKeys = worklistKeys;
            PersonOverrideKey = personOverrideLock;
            FirstNameOfPersonOverrideLock = firstNamePerson;
            LastNameOfPersonOverrideLock = lastNamePerson;
            FirstNameOfPatient = firstNamePatient;
            LastNameOfPatient = lastNamePatient;
            StudyDescriptions = studyDescriptions;
            WasLockedByPersonKey = lockedByPersonKey;
            MiddleNameOfPatient = middleNamePatient;
            SPSCodeKeys = sPSCodeKeys;
        }

        /// <summary>
        /// Leaves every list and name null and every key zero.
        /// </summary>
        public OverrideStudyLocks()
        {
        }

    }
}
