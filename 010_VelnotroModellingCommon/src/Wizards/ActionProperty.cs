/*
 * Holds one fillable property of an action definition: the placeholder name, its value, type,
 * display label, the template attribute it targets and any fixed choices. The constructor sets
 * every string to empty, Type to Text and Choices to an empty list, so a property left unset
 * substitutes as empty text rather than null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Velnotro.Modelling.Common.Wizards
{
    [ExcludeFromCodeCoverage]
    public class ActionProperty
    {
        public String Name { get; set; }
        public String Value { get; set; }
        public  ActionPropertyType Type { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public List<string> Choices { get; set; }

        public ActionProperty()
        {
            Name = String.Empty;
            Value = String.Empty;
            Label = String.Empty;
            Location = String.Empty;
            Type = ActionPropertyType.Text;
            Choices = new List<string>();
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
