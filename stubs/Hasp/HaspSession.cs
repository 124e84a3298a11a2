/*
 * Stand-in for the HASP licence runtime that Velnotro.Common.Srm.Protector talks to. The real runtime
 * finds a licence key on the machine or the network; this stand-in has no key to find, so it refuses
 * every login and has no activation data to give.
 */
namespace Hasp
{
    /// <summary>
    /// The outcome of a call to the licence runtime.
    /// </summary>
    public enum HaspStatus
    {
        Ok,
        KeyNotFound
    }

    /// <summary>
    /// A session with the licence runtime for one feature of the key.
    /// </summary>
    public class HaspSession
    {
        private readonly int featureId;

        public HaspSession(int featureId)
        {
            this.featureId = featureId;
        }

        public int FeatureId
        {
            get { return featureId; }
        }

        /// <summary>
        /// Logs in to the feature; refused, as there is no key.
        /// </summary>
        public HaspStatus Login()
        {
            return HaspStatus.KeyNotFound;
        }

        /// <summary>
        /// Ends the session.
        /// </summary>
        public HaspStatus Logout()
        {
            return HaspStatus.Ok;
        }

        /// <summary>
        /// Reads the machine's activation data (C2V); there is none without a runtime.
        /// </summary>
        public static HaspStatus GetActivationData(out string info)
        {
            info = null;
            return HaspStatus.KeyNotFound;
        }
    }
}
