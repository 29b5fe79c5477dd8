/*
 * Base record with a random correlation ID and a list of failure messages. Failed becomes true
 * once any message is added and false again after clearing.
 */
namespace DorbeVex.Configurations;

public abstract record RuntimeContext
{
    /// <summary>
    /// Copies made by with-expressions share this same list instance.
    /// </summary>
    private readonly ICollection<string> _failMessages = new List<string>();
    public string CorrelationId { get; init; } = Guid.NewGuid().ToString();
    public bool Failed => _failMessages.Any();
    public IReadOnlyCollection<string> FailMessages => (IReadOnlyCollection<string>)_failMessages;
    
    public void AddFailMessage(string message) => _failMessages.Add(message);
    public string OrganizationId { get; protected set; }
    public string EnvironmentId { get; protected set; }

    public void ClearFailedMessages()
    {
        _failMessages.Clear();
    }
}
