/*
 * Wraps one value; the implicit conversion lets a plain TValue be used wherever ValueDto is
 * expected.
 */
namespace Valmedor.SambesiBackend.Dto.Base;

public class ValueDto<TValue>(TValue value) : BaseDto
{
    public TValue Value { get; init; } = value;

    public static implicit operator ValueDto<TValue>(TValue value) =>
        new(value);
}
