/*
 * Pairs an embed token string with the DateTime it expires.
 */
namespace Valmedor.SambesiBackend.Dto.Reports;

public record EmbedTokenInfo(string Token, DateTime Expiration);
