namespace Velnotro.Windows.Forms.Common
{
    /// <summary>
    /// The rules a <see cref="Rule"/> draws; both by default, as its Rules property declares.
    /// </summary>
    public enum Rules
    {
        Both,
        Verticle,
        Horizontal
    }
}
