/*
 * Holds one licence parameter: an integer key, a current value, an allowed range and a display
 * name, all fixed by the constructor and exposed only through getters, so an instance never
 * changes after creation.
 */
namespace QuaneRen.Globals.License
{
    /// <summary>
    /// Параметр лицензии
    /// </summary>
    public class Parameter
    {
        private int key;
        private int value;
        private int minValue;
        private int maxValue;
        private string name;

        /// <param name="key">Ключ параметра</param>
        /// <param name="value">Значение</param>
        /// <param name="minValue">Минимальное значение</param>
        /// <param name="maxValue">Максимальное значение</param>
        /// <param name="name">Название параметра</param>
        public Parameter(int key, int value, int minValue, int maxValue, string name)
        {
            // Values are stored without range checks, so a value outside minValue..maxValue is
            // kept as given; within a ParameterCollection a parameter is found by Key alone, and
            // Add does not stop two parameters from sharing a key.
            this.key = key;
            this.value = value;
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.name = name;
        }

        /// <summary>
        /// Ключ параметра
        /// </summary>
        public int Key
        {
            get { return key; }
        }

        /// <summary>
        /// Значение
        /// </summary>
        public int Value
        {
            get { return value; }
        }

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public int MinValue
        {
            get { return minValue; }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public int MaxValue
        {
            get { return maxValue; }
        }

        /// <summary>
        /// Название параметра
        /// </summary>
        public string Name
        {
            get { return name; }
        }
    }
}
