/*
 * Exception built from ProblemDetails that keeps its per-field error lists and flattens them into
 * plain messages.
 */
namespace Valmedor.SambesiDesktop.Core.Exceptions {

    public class ValidationException : Exception {

        public Dictionary<string, List<string>> Errors;

        public ValidationException(ProblemDetails details) : base(details.MessageFormatted) {
            ArgumentNullException.ThrowIfNull(details);
            // Null Errors becomes an empty dictionary, so GetAllMessages yields nothing instead of
            // throwing.
            this.Errors = details.Errors ?? new Dictionary<string, List<string>>();
        }

        public string GetAllMessagesJoined() {
            return string.Join(Environment.NewLine, GetAllMessages());
        }

        public IEnumerable<string> GetAllMessages() {
            // Yields every message of every key in dictionary order, not only the first message
            // per key as MessageFormatted does.
            return Errors.SelectMany(entry => entry.Value);
        }

    }

}
