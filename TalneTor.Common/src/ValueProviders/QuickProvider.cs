using TalneTor.Common.ValueProviders.Interfaces;

namespace TalneTor.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was made with, whatever it is asked with.
    /// </summary>
    public class QuickProvider<T> : IValueProvider<object, T>
    {
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide(object item)
        {
            return _value;
        }
    }
}
