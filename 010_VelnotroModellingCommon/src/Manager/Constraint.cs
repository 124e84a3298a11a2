/*
 * Holds one constraint record: its type, when it was applied, a description, whether work goes
 * ahead at risk and why, and its planned and actual removal. Every constructor first sets the same
 * defaults: no type, today's date as the application date, empty strings, DateTime.MaxValue.Date
 * for both removal dates and all flags false. Each instance keeps an id that cannot change after
 * construction. Clone builds a copy with a fresh id, and ToString shows the type's name.
 */
using System;
using System.ComponentModel;

namespace Velnotro.Modelling.Common.Manager
{
    [Serializable]
    public class Constraint : IConstraint
    {
        /// <summary>
        /// Set once in a constructor; Clone never copies it, so a copy gets a new identity.
        /// </summary>
        readonly Guid id;
        NamedType constraintType;
        DateTime whenApplied;
        string description;
        bool workAtRisk;
        string whyWorkAtRisk;
        DateTime whenToBeRemoved;
        bool isRemoved;
        DateTime whenRemoved;
        string howRemoved;
        bool removeAutomatically;

        public Constraint()
        {
            this.constraintType = NamedType.None;
            // DateTime.Today is the local date at construction, with no time part.
            this.whenApplied = DateTime.Today;
            this.description = string.Empty;
            this.whyWorkAtRisk = string.Empty;
            // DateTime.MaxValue.Date is the value of both removal dates until a caller sets them.
            this.whenToBeRemoved = DateTime.MaxValue.Date;
            this.whenRemoved = DateTime.MaxValue.Date;
            this.howRemoved = string.Empty;            

            this.id = Guid.NewGuid();
        }

        /// <summary>
        /// Keeps the given id so an existing identity can be rebuilt; the other defaults match the
        /// parameterless constructor.
        /// </summary>
        public Constraint(Guid id)
        {
            this.constraintType = NamedType.None;
            this.whenApplied = DateTime.Today;
            this.description = string.Empty;
            this.whyWorkAtRisk = string.Empty;
            this.whenToBeRemoved = DateTime.MaxValue.Date;
            this.whenRemoved = DateTime.MaxValue.Date;
            this.howRemoved = string.Empty;

            this.id = id;
        }

        /// <summary>
        /// Runs the id constructor first so defaults are in place, then overwrites every other
        /// field with the supplied values; strings are stored as given, so a null stays null.
        /// </summary>
        public Constraint(Guid id, NamedType constraintType, string description, bool workAtRisk, string whyWorkAtRisk, DateTime whenApplied, DateTime whenToBeRemoved, bool isRemoved, DateTime whenRemoved, string howRemoved, bool removeAutomatically)
            : this(id)
        {
            this.constraintType = constraintType;
            this.description = description;
            this.workAtRisk = workAtRisk;
            this.whyWorkAtRisk = whyWorkAtRisk;
            this.whenApplied = whenApplied;
            this.whenToBeRemoved = whenToBeRemoved;
            this.isRemoved = isRemoved;
            this.whenRemoved = whenRemoved;
            this.howRemoved = howRemoved;
            this.removeAutomatically = removeAutomatically;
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

        public DateTime WhenApplied
        {
            get { return whenApplied; }
            set { whenApplied = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool WorkAtRisk
        {
            get { return workAtRisk; }
            set { workAtRisk = value; }
        }

        public string WhyWorkAtRisk
        {
            get { return whyWorkAtRisk; }
            set { whyWorkAtRisk = value; }
        }

        public bool IsRemoved
        {
            get { return isRemoved; }
            set { isRemoved = value; }
        }

        public DateTime WhenToBeRemoved
        {
            get { return whenToBeRemoved; }
            set { whenToBeRemoved = value; }
        }

        public DateTime WhenRemoved
        {
            get { return whenRemoved; }
            set { whenRemoved = value; }
        }

        public string HowRemoved
        {
            get { return howRemoved; }
            set { howRemoved = value; }
        }

        public bool RemoveAutomatically
        {
            get { return removeAutomatically; }
            set { removeAutomatically = value; }
        }

        public IConstraint Clone()
        {
            // Every property value carries over but the id is new; NamedType is a class, so the
            // clone refers to the same type object.
            Constraint clone = new Constraint(Guid.NewGuid(), Type, Description, WorkAtRisk, WhyWorkAtRisk, WhenApplied, WhenToBeRemoved, IsRemoved, WhenRemoved, HowRemoved, RemoveAutomatically);
            return clone;
        }

        public override string ToString()
        {
            // Reads Name from the current type, which is NamedType.None until set.
            return Type.Name;
        }
    }
}
