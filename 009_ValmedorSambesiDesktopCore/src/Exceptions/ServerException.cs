/*
 * Exception whose message is the formatted ProblemDetails text; the details object itself is not
 * kept.
 */
namespace Valmedor.SambesiDesktop.Core.Exceptions {

    public class ServerException : Exception {

        public ServerException(ProblemDetails details) : base(details.MessageFormatted) {
        }
    }

}
