/*
 * Classifies an information item into one of seven connection states; Connected is zero and hence
 * the default.
 */
namespace Velnotro.Windows.Helpers
{
	public enum InformationState
	{
		Connected,
		ExternalOutput,
		ExternalInput,
		External,
		DisconnectedOutput,
		DisconnectedInput,
		Disconnected,
	}
}
