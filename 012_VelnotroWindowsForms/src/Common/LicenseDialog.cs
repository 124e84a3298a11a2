using Velnotro.Common.Srm;

namespace Velnotro.Windows.Forms.Common
{
    /// <summary>
    /// Shown when a licensed feature is no longer licensed: a product key can be activated here. When it
    /// closes, the program shuts down unless the licence runtime now finds the feature licensed.
    /// </summary>
    public class LicenseDialog : RegistrationDialog
    {
        private readonly Feature feature;

        public LicenseDialog(Feature feature)
            : base("Licence", string.Format("No licence for {0} was found. Enter your product key and click Activate to " +
                "licence it; the program closes if it is still not licensed.", feature))
        {
            this.feature = feature;
        }

        /// <summary>
        /// Whether the program must shut down: true unless the licence runtime now finds the feature licensed.
        /// </summary>
        public override bool Shutdown
        {
            get { return !Protector.IsLicensed(feature); }
        }
    }
}
