/*
 * Lets the user choose how to handle a premature activity: either back out its progress, or pick a
 * resolution for each incomplete predecessor. Show binds a PrematureActivity, sets the top pair of
 * radios from its BackoutProgress flag and fills the predecessor combo. Selecting a predecessor
 * loads its stored resolution into the radios, and radio events write choices straight back into
 * the bound object, so Show must run before any interaction.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Windows.Forms.Sequencing
{
    public partial class PrematureActivityView : UserControl
    {
        /// <summary>
        /// The model being edited; the change handlers write the user's choices straight into its
        /// BackoutProgress flag and resolution map.
        /// </summary>
        private PrematureActivity prematureActivity;

        public PrematureActivityView()
        {
            InitializeComponent();
        }

        public bool BackoutProgress
        {
            get { return optBackoutProgress.Checked; }
        }

        /// <summary>
        /// Reads only the resolution radios, so it reflects the predecessor the combo currently
        /// shows; Finish, Tear and Split are tested in that order, and anything else, including
        /// Leave unresolved, yields Unresolved.
        /// </summary>
        public ProgressResolutionType SelectedResolution
        {
            get 
            {
                if (optFinishPredecessor.Checked)
                    return ProgressResolutionType.Finish;
                else if (optTearPredecessor.Checked)
                    return ProgressResolutionType.Tear;
                else if (optSplitPredecessor.Checked)
                    return ProgressResolutionType.Split;
                return ProgressResolutionType.Unresolved;
            }
        }
        public void Show(PrematureActivity prematureActivity)
        {
            this.prematureActivity = prematureActivity;

            optBackoutProgress.Checked = prematureActivity.BackoutProgress;
            // Unchecking a radio in code does not check its sibling, so both are set; when this
            // one changes, its handler also toggles the resolution group.
            optResolvePredecessors.Checked = !prematureActivity.BackoutProgress;

            DisplayIncompletePredecessors();
        }

        private void DisplayIncompletePredecessors()
        {
            cboIncompletePredecessor.Items.Clear();

            foreach (var incompletePredecesssor in prematureActivity.IncompletePredecessors)
            {
                cboIncompletePredecessor.Items.Add(incompletePredecesssor);
            }

            // Selecting the first entry raises SelectedIndexChanged, which loads that
            // predecessor's stored resolution; the list must hold at least one predecessor.
            cboIncompletePredecessor.SelectedItem = prematureActivity.IncompletePredecessors[0];
        }

        private void cboIncompletePredecessor_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedIncompletePredecessor = (IActivity)cboIncompletePredecessor.SelectedItem;
            DisplayIncompletePredecessor(selectedIncompletePredecessor);
        }

        private void DisplayIncompletePredecessor(IActivity incompletePredecesssor)
        {
            // Assumes every predecessor listed in the combo has an entry in the map.
            var resolution = prematureActivity.IncompletePredecessorToResolutionMap[incompletePredecesssor];

            optUnresolved.Checked = (resolution == ProgressResolutionType.Unresolved);
            optFinishPredecessor.Checked = (resolution == ProgressResolutionType.Finish);
            optTearPredecessor.Checked = (resolution == ProgressResolutionType.Tear);
            optSplitPredecessor.Checked = (resolution == ProgressResolutionType.Split);
        }

        /// <summary>
        /// Stores the type against whichever predecessor the combo shows, so each predecessor keeps
        /// its own choice as the user moves between them.
        /// </summary>
        private void SetSelectedProgressResolutionType(ProgressResolutionType type)
        {
            var selectedPredecessor = (IActivity)cboIncompletePredecessor.SelectedItem;
            prematureActivity.IncompletePredecessorToResolutionMap[selectedPredecessor] = type;
        }

        private void optUnresolved_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedProgressResolutionType(ProgressResolutionType.Unresolved);
        }

        private void optFinishPredecessor_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedProgressResolutionType(ProgressResolutionType.Finish);
        }

        private void optTearPredecessor_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedProgressResolutionType(ProgressResolutionType.Tear);
        }

        private void optSplitPredecessor_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedProgressResolutionType(ProgressResolutionType.Split);
        }

        private void optResolvePredecessors_CheckedChanged(object sender, EventArgs e)
        {
            // The group starts disabled in the designer and can be used only while Resolve
            // predecessors is checked.
            grpResolvePredecessors.Enabled = optResolvePredecessors.Checked;
        }

        private void optBackoutProgress_CheckedChanged(object sender, EventArgs e)
        {
            prematureActivity.BackoutProgress = optBackoutProgress.Checked;
        }
    }
}
