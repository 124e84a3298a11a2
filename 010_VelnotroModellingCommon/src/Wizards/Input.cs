/*
 * Names one wizard question whose answer feeds a lookup. XmlSerializer maps QuestionId to the
 * questionId attribute, and it needs the public parameterless constructor to create instances
 * while reading XML.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    using System;

    /// <summary>
    /// An input to a lookup.
    /// </summary>
    /// <example>
    /// This shows the Xml structure for a look up.
    /// <code>
    /// <![CDATA[
    /// <lookup defaultValue='' name='Example'>
    ///    <inputs>            
    ///       <input questionId="1" />
    ///       <input questionId="2" />
    ///    </inputs>
    ///    <outputs>
    ///       <output inputs='high,high' value='-Please-'/>       
    ///       <output inputs='low,low' value='-Never-'/>
    ///       <output inputs='low,MED' value='-Possible-'/>       
    ///       <output inputs='MED,low' value='-Possible-'/>       
    ///       <output inputs='MED,MED' value='-Desired-'/>       
    ///       <output inputs='high*,*' value='-Must-'/>       
    ///       <output inputs='*,high' value='-Must-'/>       
    ///       <output inputs='*,*' value='-redo-'/>       
    ///    </outputs>    
    ///  </lookup >
    /// ]]>
    /// </code>
    /// </example>
    [Serializable]
    public class Input
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="Input"/> class.
        /// </summary>
        public Input()
        {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Input"/> class.
        /// </summary>
        /// <param name="questionId">
        /// The question id.
        /// </param>
        public Input(string questionId)
            : this()
        {
            // The id is stored as given; whether the question exists is not checked here.
            this.QuestionId = questionId;            
        }

        /// <summary>
        /// Gets or sets the referenced question id.  A question needs to have been added to the workflow.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("questionId")]
        public string QuestionId { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The id is wrapped in quotes so that an empty or null value still shows clearly.
            return string.Format("questionId = '{0}'", this.QuestionId);
        }
    }
}
