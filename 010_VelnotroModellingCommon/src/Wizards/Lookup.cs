/*
 * Holds the data of a lookup: a name, a default value, the ordered inputs and the outputs. It
 * contains no matching logic. Name and DefaultValue serialise as XML attributes, and the two lists
 * are exposed as get-only properties so they are filled in place.
 */
namespace Velnotro.Modelling.Common.Wizards
{
    using System;
    using System.Collections.Generic;    

    /// <summary>
    /// The look up where you supply inputs with a lookup table with a default value.
    /// </summary>
    [Serializable]
    public class Lookup
    {
        /// <summary>
        /// The name.
        /// </summary>
        private string name;

        /// <summary>
        /// The default value.
        /// </summary>
        private string defaultValue;

        /// <summary>
        /// The inputs.
        /// </summary>
        private readonly List<Input> inputs;

        /// <summary>
        /// The outputs.
        /// </summary>
        private readonly List<Output> outputs;

        /// <summary>
        /// Initialises a new instance of the <see cref="Lookup"/> class.
        /// </summary>
        public Lookup()
        {            
            // Both lists are created here and the fields are readonly, so Inputs and Outputs are
            // never null. XmlSerializer fills get-only List properties by adding to the existing
            // list.
            this.inputs = new List<Input>();
            this.outputs = new List<Output>();            
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Lookup"/> class.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="defaultValue">
        /// The default value.
        /// </param>
        public Lookup(string name, string defaultValue)
            : this()
        {
            this.name = name;
            // The inputs and outputs still start empty and must be added afterwards.
            this.defaultValue = defaultValue;
        }

        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("name")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        
        /// <summary>
        /// Gets or sets DefaultValue.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("defaultValue")]
        public string DefaultValue
        {
            get { return this.defaultValue; }
            set { this.defaultValue = value; }
        }

        /// <summary>
        /// Gets the inputs.
        /// </summary>
        public List<Input> Inputs
        {
            // Returns the live list, so callers add or reorder inputs in place.
            get { return this.inputs; }
        }

        /// <summary>
        /// Gets the outputs.
        /// </summary>
        public List<Output> Outputs
        {
            get { return this.outputs; }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Shows only the name and default value, not the inputs or outputs.
            return string.Format("name = '{0}' defaultValue = '{1}'", this.name, this.defaultValue);
        }        
    }
}
