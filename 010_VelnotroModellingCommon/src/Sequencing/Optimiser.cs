// SCAFFOLD
using System;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class Optimiser
    {
        public void Optimise(IProjectEditor editor, SchedulerMode mode)
        {
            throw new NotImplementedException();
        }
    }
}
