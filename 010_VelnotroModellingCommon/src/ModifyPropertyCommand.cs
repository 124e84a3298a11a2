using System;
using System.Reflection;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// Modifies properties of target objects.
    /// </summary>
    public abstract class ModifyPropertyCommand : Command
    {
        /// <summary>
        /// The value set by this command.
        /// </summary>
        protected object value;
        /// <summary>
        /// The target object of this command.
        /// </summary>
        protected readonly object obj;
        /// <summary>
        /// The modified property name.
        /// </summary>
        protected string name;
        /// <summary>
        /// The previous value for this property.
        /// </summary>
        private readonly object previousValue;
        /// <summary>
        /// The reflected property information.
        /// </summary>
        private readonly PropertyInfo propertyInfo;

        /// <summary>
        /// Initializes an instance of a ModifyPropertyCommand.
        /// </summary>
        /// <param name="obj">Target of this command.</param>
        /// <param name="name">Name of property modified.</param>
        /// <param name="value">Value the property is being set to.</param>
        public ModifyPropertyCommand(object obj, string name, object value)
        {
            this.obj = obj;
            this.name = name;
            this.value = value;

            Type t = obj.GetType();
            // Check to see if the property exists.
            propertyInfo = t.GetProperty(name);
            if (propertyInfo == null)
                throw new ArgumentException(string.Format("Unknown property '{0}' of type '{1}'", name, t.Name));
            previousValue = propertyInfo.GetValue(obj, null);
            xml = string.Empty;
        }

        /// <summary>
        /// Gets the modified property name.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the value this command sets the modified property to.
        /// </summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Gets the value set before this command was applied. 
        /// </summary>
        public object PreviousValue
        {
            get { return previousValue; }
        }

        /// <summary>
        /// Returns a string representation of this command.
        /// </summary>
        /// <returns>Command description.</returns>
        public override string ToString()
        {
            // Trim the value to less than 20 characters
            string text = Convert.ToString(value);
            string trimmedValue = text.Length < 20 ? text : text.Substring(0, 20);
            return string.Format("Modified property '{0}' to value '{1}' on {2} '{3}'",
                                 name, trimmedValue, propertyInfo.ReflectedType.Name, obj);
        }

        /// <summary>
        /// Updates the target property to its new value.
        /// </summary>
        public override void Execute()
        {
            propertyInfo.SetValue(obj, value, null);
        }

        /// <summary>
        /// Restores the target property to its previous value.
        /// </summary>
        public override void Undo()
        {
            propertyInfo.SetValue(obj, previousValue, null);
        }

        /// <summary>
        /// Restores the target property to its new value.
        /// </summary>
        public override void Redo()
        {
            propertyInfo.SetValue(obj, value, null);
        }
    }
}
