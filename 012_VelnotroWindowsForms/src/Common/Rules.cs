// SCAFFOLD
namespace Velnotro.Windows.Forms.Common
{
    /// <summary>
    /// The rules a <see cref="Rule"/> draws.
    /// </summary>
    public enum Rules
    {
        Verticle,
        Horizontal,
        Both
    }
}
