/*
 * Untyped CollectionBase list of licence parameters with a typed Add and a key lookup; Add keeps
 * insertion order and accepts duplicate keys.
 */
using System.Collections;

namespace QuaneRen.Globals.License
{
    /// <summary>
    /// Набор параметров лицензии
    /// </summary>
    public class ParameterCollection : CollectionBase
    {
        /// <summary>
        /// Добавляет параметр в набор
        /// </summary>
        /// <param name="parameter">Параметр лицензии</param>
        public void Add(Parameter parameter)
        {
            List.Add(parameter);
        }

        /// <summary>
        /// Определяет, есть ли в наборе параметр с заданным ключом
        /// </summary>
        /// <param name="key">Ключ параметра</param>
        public bool Exists(int key)
        {
            // Scans linearly and returns true at the first matching key; an empty set returns
            // false.
            foreach(Parameter parameter in List)
                if(parameter.Key == key)
                    return true;
            return false;
        }
    }
}
