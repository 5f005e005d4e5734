/*
 * Carries one running flag, fixed at construction because the property has no setter.
 */
namespace EvriTra.Cloud.DataContract.Message;

public class SyncToolStatusMessage : BaseMessage
{
  public bool IsRunning { get; }

  public SyncToolStatusMessage(bool isRunning)
    => IsRunning = isRunning;
}
