/*
 * Constant parameter whose value is read and written as an untyped object.
 */
namespace Renteza.Modes.DomainModel
{
    public interface IConstParam : IParamBase
    {
        object GetValue();

        void SetValue(object value);
    }
}
