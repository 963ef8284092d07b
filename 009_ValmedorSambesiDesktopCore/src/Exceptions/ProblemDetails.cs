/*
 * Holds an HTTP problem-details error body and turns it into a single message text for the
 * exceptions built from it.
 */
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Exceptions {

    public class ProblemDetails {

        public string Type { get; set; }

        public int Status { get; set; }

        public string Title { get; set; }

        public string TraceId { get; set; }

        public string MessageFormatted {
            get {
                var baseMessage = $"HttpStatus {Status}: {Title}";

                // With null or empty Errors only the base line is returned. Otherwise each key
                // adds a line holding only its first message, e.g. Status 400 and
                // {"Name":["required","too long"]} give two lines, the second "Name: required".
                if (Errors?.Count > 0) {
                    var errors = Errors.Select(s => s.Key + ": " + s.Value.FirstOrDefault()).ToList();

                    return baseMessage + System.Environment.NewLine
                        + string.Join(System.Environment.NewLine, errors);
                }

                return baseMessage;
            }
        }

        public Dictionary<string, List<string>> Errors { get; set; }

    }

}
