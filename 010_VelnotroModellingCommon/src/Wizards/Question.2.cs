using Velnotro.IO;

namespace Velnotro.Modelling.Common.Wizards
{
    public enum QuestionType
    {
        Choice,
        Quantity,
        Text
    }

    public enum QuantityAnswerType
    {
        None,
        One,
        Many
    }
}
