/*
 * Shows one information flow as a row in a list view. The constructor builds five columns, and
 * UpdateView, also reached through Refresh, fills them and picks an icon. The icon follows from a
 * state that DetermineState derives from the flow's producer, its consumers and the model's
 * external input and output lists. The state is cached in a field; the public setter can change
 * it, but the next Refresh recomputes it.
 */
namespace Velnotro.Windows.Forms.Relationships
{
    using System.Windows.Forms;

    using Velnotro.Modelling.Common.Models;
    using Velnotro.Modelling.Common.Relationships;
    using Velnotro.Modelling.Common.Wbs;
    using Velnotro.Windows.Helpers;

    public class InformationListViewItem : ListViewItem
    {
        private readonly IModel model;
        private readonly IInformationFlow information;
        private InformationState informationState;

        /// <summary>
        /// Subitem 0 already exists as the item's own text, so four more give indexes 1 to 4, which
        /// UpdateView writes; without them that indexing would throw. The flow is also kept in Tag.
        /// </summary>
        public InformationListViewItem(IModel model, IInformationFlow information)
        {
            this.model = model;
            this.information = information;

            this.SubItems.Add(string.Empty);
            this.SubItems.Add(string.Empty);
            this.SubItems.Add(string.Empty);
            this.SubItems.Add(string.Empty);
            this.Tag = information;

            this.UpdateView();
        }

        public IInformationFlow Information
        {
            get
            {
                return this.information;
            }
        }

        /// <summary>
        /// A value set here lasts only until the next Refresh, which overwrites it from
        /// DetermineState.
        /// </summary>
        public InformationState InformationState
        {
            get
            {
                return this.informationState;
            }
            set
            {
                this.informationState = value;
            }
        }

        /// <summary>
        /// Call this after the flow or the model's external lists change, since the row does not
        /// follow them by itself.
        /// </summary>
        public void Refresh()
        {
            this.UpdateView();
        }

        private void UpdateView()
        {
            this.informationState = this.DetermineState();

            this.Text = this.information.Name;
            this.SubItems[1].Text = this.information.Documents.Count.ToString();
            this.SubItems[2].Text = this.informationState.ToString();

            if (this.information.Producer == null)
            {
                this.SubItems[3].Text = string.Empty;
                this.SubItems[4].Text = string.Empty;
            }
            else
            {
                // The producer must implement IWbsValue or the cast throws InvalidCastException;
                // column 3 gets its WBS node label and column 4 its name.
                this.SubItems[3].Text = ((IWbsValue)this.information.Producer).WbsNode.Label;
                this.SubItems[4].Text = ((IWbsValue)this.information.Producer).Name;
            }

            switch (this.informationState)
            {
                case InformationState.External:
                    this.ImageKey = "InformationExternal";
                    break;
                case InformationState.ExternalOutput:
                    this.ImageKey = "InformationExternalOutput";
                    break;
                case InformationState.ExternalInput:
                    this.ImageKey = "InformationExternalInput";
                    break;
                case InformationState.DisconnectedInput:
                    this.ImageKey = "InformationDisconnectedInput";
                    break;
                case InformationState.DisconnectedOutput:
                    this.ImageKey = "InformationDisconnectedOutput";
                    break;
                case InformationState.Disconnected:
                    this.ImageKey = "Information";
                    break;
                // Connected, and any state not listed above, use the connected icon.
                default:
                    this.ImageKey = "InformationConnected";
                    break;
            }
        }

        /// <summary>
        /// Searches the model's list on every read; the result is not cached.
        /// </summary>
        public bool IsExternalInput
        {
            get
            {
                return this.model.ExternalInputs.Contains(this.information);
            }
        }

        public bool IsExternalOutput
        {
            get
            {
                return this.model.ExternalOutputs.Contains(this.information);
            }
        }

        /// <summary>
        /// Checks run in order and the first match wins. Being in both external lists gives
        /// External even with no producer or consumers. A producer with at least one consumer gives
        /// Connected even if the flow is also an external output. Example: a producer, no consumers
        /// and a listing in ExternalOutputs gives ExternalOutput, while the same flow without that
        /// listing gives DisconnectedOutput. An external input with no producer and no consumer
        /// falls through to Disconnected.
        /// </summary>
        private InformationState DetermineState()
        {
            bool hasProducer = this.information.Producer != null;
            bool hasConsumer = this.information.Consumers.Count > 0;

            if (this.IsExternalInput && this.IsExternalOutput)
            {
                return InformationState.External;
            }
            else if (hasProducer && hasConsumer)
            {
                return InformationState.Connected;
            }
            else if (hasProducer && this.IsExternalOutput)
            {
                return InformationState.ExternalOutput;
            }
            else if (hasProducer)
            {
                return InformationState.DisconnectedOutput;
            }
            else if (this.IsExternalInput && hasConsumer)
            {
                return InformationState.ExternalInput;
            }
            else if (hasConsumer)
            {
                return InformationState.DisconnectedInput;
            }
            else
            {
                return InformationState.Disconnected;
            }
        }
    }
}
