/*
 * Holds a user's registration record as a flat set of string properties with no logic or
 * validation. Every property starts null and accepts any text, and the Serializable mark lets
 * runtime serialization copy whole instances.
 */
using System;

namespace VVSDirectUI
{
    [Serializable]
    public class IxdeRoRegistry
    {
        /// <summary>
        /// The public parameterless constructor lets serializers and callers create an empty record
        /// whose properties are all null.
        /// </summary>
        public IxdeRoRegistry() { }

        public string Address
        {
            get;
            set;
        }

        public string Black
        {
            get;
            set;
        }

        public string CADProgram
        {
            get;
            set;
        }

        public string CompanyName
        {
            get;
            set;
        }

        /// <summary>
        /// Counts such as this one, TotalTrialDays and TotalDays are held as text, so readers must
        /// parse them and handle null or non-numeric values.
        /// </summary>
        public string DaysLeft
        {
            get;
            set;
        }
        public string Email
        {
            get;
            set;
        }

        public string Install
        {
            get;
            set;
        }
        public string Password
        {
            get;
            set;
        }
        public string Phone
        {
            get;
            set;
        }
        public string Registered
        {
            get;
            set;
        }
        public string SerialKey
        {
            get;
            set;
        }
        public string Use
        {
            get;
            set;
        }
        public string UserName
        {
            get;
            set;
        }
        public string WindowsUserName
        {
            get;
            set;
        }
        public string BackDate
        {
            get;
            set;
        }
        public string TotalTrialDays
        {
            get;
            set;
        }

        public string RegisteredDate
        {
            get;
            set;
        }

        public string TotalDays
        {
            get;
            set;
        }
        public string Expired
        {
            get;
            set;
        }
    }
}
