/*
 * Supplies a type's default value, either alone or as both halves of a new pair.
 */
namespace App.Pairs {
    public sealed class DefaultFactory {

        public DefaultFactory() {
        }

        public static T DefaultValue<T>() {
            return default(T);
        }

        public static Pair<T> CreatePair<T>() {
            // For reference types, both halves passed to the pair are null.
            T first = default(T);
            T second = default(T);
            return new Pair<T>(first, second);
        }

    }
}
