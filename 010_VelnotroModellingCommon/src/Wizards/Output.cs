/*
 * Pairs an input pattern with the value a lookup produces for it. The pattern is kept as one
 * unparsed string, serialised as the inputs attribute, and the value as the value attribute.
 * XmlSerializer needs the parameterless constructor when reading.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    using System;

    /// <summary>
    /// A look up output to a value.  Each output is a cross function of the look up inputs. 
    /// </summary>
    /// <example>
    /// <code>
    /// <![CDATA[
    ///    <output inputs='high,high' value='-Please-'/>       
    ///    <output inputs='low,low' value='-Never-'/>
    ///    <output inputs='low,MED' value='-Possible-'/>       
    ///    <output inputs='MED,low' value='-Possible-'/>       
    ///    <output inputs='MED,MED' value='-Desired-'/>       
    ///    <output inputs='high*,*' value='-Must-'/>       
    ///    <output inputs='*,high' value='-Must-'/>       
    ///    <output inputs='*,*' value='-redo-'/> 
    /// ]]>
    /// </code>
    /// </example>
    [Serializable]
    public class Output
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="Output"/> class.
        /// </summary>
        public Output()
        {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Output"/> class.
        /// </summary>
        /// <param name="inputs">The cross function of inputs.</param>
        /// <param name="value">The value.</param>
        public Output(string inputs, string value)
            : this()
        {
            // Both strings are stored as given, with no splitting or validation of the pattern.
            this.Inputs = inputs;
            this.Value = value;
        }

        /// <summary>
        /// Gets or sets Inputs.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("inputs")]
        public string Inputs { get; set; }

        /// <summary>
        /// Gets or sets Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("value")]
        public string Value { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Shows the raw pattern string and value in quotes.
            return string.Format("inputs = '{0}' value = '{1}'", this.Inputs, this.Value); 
        }
    }
}
