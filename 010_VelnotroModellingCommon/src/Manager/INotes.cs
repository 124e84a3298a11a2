/*
 * Holds a task's notes and converts the whole set to and from one string.
 */
namespace Velnotro.Modelling.Common.Manager {
    public interface INotes : IUniqueObjectCollection<INote> {
        void LoadFromString(string noteString);
        string SaveToString();
    }
}
