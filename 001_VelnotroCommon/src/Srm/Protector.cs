using Hasp;
using Velnotro.Common.Logging;

namespace Velnotro.Common.Srm
{
    /// <summary>
    /// Asks the HASP licence runtime whether the product is registered and which features are licensed.
    /// </summary>
    public static class Protector
    {
        /// <summary>
        /// The feature that every licence key holds; a login to it means the product is registered.
        /// </summary>
        private const int DefaultFeature = 0;

        private static readonly ILogger log = Logger.GetLogger(typeof(Protector));
        private static HaspSession session;

        /// <summary>
        /// Gets a value indicating whether a licence key is present, keeping its session open until Logout.
        /// </summary>
        public static bool IsRegistered
        {
            get
            {
                if (session == null)
                {
                    HaspSession defaultSession = new HaspSession(DefaultFeature);
                    HaspStatus status = defaultSession.Login();
                    if (status != HaspStatus.Ok)
                    {
                        log.Warn("IsRegistered: login refused ({0})", status);
                        return false;
                    }

                    session = defaultSession;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the licence key holds the feature.
        /// </summary>
        public static bool IsLicensed(Feature feature)
        {
            HaspSession featureSession = new HaspSession((int)feature);
            HaspStatus status = featureSession.Login();
            if (status != HaspStatus.Ok)
            {
                log.Debug("IsLicensed: {0} refused ({1})", feature, status);
                return false;
            }

            featureSession.Logout();
            return true;
        }

        /// <summary>
        /// Ends the registration session, if one is open.
        /// </summary>
        public static void Logout()
        {
            if (session != null)
            {
                session.Logout();
                session = null;
            }
        }

        /// <summary>
        /// Gets the machine's activation data (C2V), for activation by email; empty when the runtime has none.
        /// </summary>
        public static string GetActivationC2v()
        {
            string info;
            HaspStatus status = HaspSession.GetActivationData(out info);
            if (status != HaspStatus.Ok)
            {
                log.Warn("GetActivationC2v: refused ({0})", status);
                return string.Empty;
            }

            return info;
        }
    }
}
