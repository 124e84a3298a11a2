/*
 * An exception type whose only member is a parameterless constructor.
 */
using System;

namespace Velnotro.Common.Srm
{
    public class HaspActivationNetworkException : Exception
    {
        public HaspActivationNetworkException() { }
    }
}
