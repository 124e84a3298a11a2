using System;
using System.Xml.Serialization;

namespace Velnotro.Common.Exceptions
{
    /// <summary>
    /// Structed information about errors log for the Velnotro system.
    /// </summary>
    [Serializable]
    [XmlRoot("ErrorEntry")]
    public class ErrorEntry
    {
        private Guid errorId;
        private Guid userId;
        private string errorReference;
        private string errorMessage;
        private string extendedDetails;
        private string timestamp;
        private string status;
        private string bugReference;

        /// <summary>
        /// Gets or sets the unique identifier for the entry.
        /// </summary>
        [XmlAttribute("errorId")]
        public Guid ErrorId
        {
            get { return errorId; }
            set { errorId = value; }
        }

        /// <summary>
        /// Gets or sets the unique identifier of the user that raised the error.
        /// </summary>
        [XmlAttribute("userId")]
        public Guid UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// Gets or sets a classification for the error that has been logged.
        /// </summary>
        [XmlAttribute("erroReference")]
        public string ErrorReference
        {
            get { return errorReference; }
            set { errorReference = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating when the error occurred.
        /// </summary>
        [XmlAttribute("timestamp")]
        public string Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        /// <summary>
        /// Get or sets a value indicating the state of the error.
        /// </summary>
        [XmlAttribute("status")]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Get or sets a reference to the bug tracking system, where the issue has been logged.
        /// </summary>
        [XmlAttribute("bugTrackingReference")]
        public string BugReference
        {
            get { return bugReference; }
            set { bugReference = value; }
        }

        /// <summary>
        /// A summary of the error that occurred.
        /// </summary>
        [XmlElement("Message")]
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        /// <summary>
        /// Additional information about the error
        /// </summary>
        [XmlElement("Details")]
        public string ExtendedDetails
        {
            get { return extendedDetails; }
            set { extendedDetails = value; }
        }
    }
}
