// SCAFFOLD
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1Ribbon;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
    public class ManagerWorkflowEngine
    {
        public ManagerWorkflowEngine(IProjectEditor editor, Dictionary<WorkplanStage, RibbonButton> stageToButtonMap, IManagerApplication application)
        {
            throw new NotImplementedException();
        }

        public void Change(WorkplanStage stage) { throw new NotImplementedException(); }
    }
}
