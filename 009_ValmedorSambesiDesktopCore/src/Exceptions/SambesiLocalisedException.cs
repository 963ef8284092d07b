/*
 * Exception type whose constructors forward the message, and optionally an inner exception,
 * unchanged to Exception.
 */
namespace Valmedor.SambesiDesktop.Core.Exceptions {

    public class SambesiLocalisedException : Exception {

        public SambesiLocalisedException(string exceptionMessage) : base(exceptionMessage) {
        }

        public SambesiLocalisedException(string exceptionMessage, Exception innerException) : base(exceptionMessage, innerException) {
        }
    }

}
