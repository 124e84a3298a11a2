namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// Convenience class that combines a name with a value.
    /// </summary>
    public class NamedType
    {
        private static readonly NamedType none;
        private string name = string.Empty;

        static NamedType()
        {
            none = new NamedType(string.Empty);
        }

        /// <summary>
        /// Initializes an instance with a name.
        /// </summary>
        /// <param name="name">Name of the type.</param>
        public NamedType(string name)
        {
            this.name = name;
        }

        public static NamedType None
        {
           get{ return none;}
        }

        public static bool IsNone(string name)
        {
            return name == None.ToString() || string.IsNullOrEmpty(name);
        }

        /// <summary>
        /// Returns a display version string.
        /// </summary>
        /// <returns>Name of the type.</returns>
        public override string ToString()
        {
            // return bracketed value for the none type.
            if (this == none)
                return "[None]";
            
            return name;
        }

        /// <summary>
        /// Gets/sets the name of this type.
        /// </summary>
        public string Name { get { return name; } set { name = value; } }
    }
}
