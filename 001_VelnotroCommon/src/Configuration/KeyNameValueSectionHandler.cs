/*
 * Exposes a configuration section whose unnamed default collection of child elements is read back
 * as a KeyNameValueCollection through Settings.
 */
using System.Configuration;

namespace Velnotro.Common.Configuration
{
    public class KeyNameValueSectionHandler : System.Configuration.ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public KeyNameValueCollection Settings
        {
            get
            {
                return (KeyNameValueCollection)base[string.Empty];
            }
        }
    }
}
