/*
 * A constraint type whose name is passed straight to NamedType's constructor.
 */
using System;

namespace Velnotro.Modelling.Common.Manager
{
   [Serializable]
    public class ConstraintType : NamedType, IConstraintType
    {
        public ConstraintType(string name) : base(name) {}
    }
}
