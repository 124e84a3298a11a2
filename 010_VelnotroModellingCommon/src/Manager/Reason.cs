/*
 * Records a reason with a type, the date it was given, a name, an explanation and an action, under
 * an id that cannot change after construction; the fields start as NamedType.None, today's date
 * and empty strings.
 */
using System;

namespace Velnotro.Modelling.Common.Manager
{
    [Serializable]
    public class Reason : IReason
    {
        readonly Guid id;
        NamedType constraintType = NamedType.None;
        DateTime whenGiven = DateTime.Today;
        string name = string.Empty;
        string explanation = string.Empty;
        string action = string.Empty;

        public Reason()
        {
            this.id = Guid.NewGuid();
        }

        public Reason(Guid id)
        {
            this.id = id;
        }

        public Guid Id
        {
            get { return id; }
        }

        public NamedType Type
        {
            get { return constraintType; }
            set { constraintType = value; }
        }

        public DateTime WhenGiven
        {
            get { return whenGiven; }
            set { whenGiven = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Explanation
        {
            get { return explanation; }
            set { explanation = value; }
        }

        public string Action
        {
            get { return action; }
            set { action = value; }
        }

        public IReason Clone()
        {
            // Copies all five values into a new reason with a fresh id; the type object is shared,
            // not copied.
            Reason clone = new Reason(Guid.NewGuid()) { Name = Name, Explanation = Explanation, Type = Type, WhenGiven = WhenGiven, Action = Action };
            return clone;
        }

        public override string ToString()
        {
            // Shows the type's name, not the reason's own Name.
            return Type.Name;
        }
    }
}
