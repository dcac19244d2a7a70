/*
 * Wraps a licence provider reference for read-only access; the constructor stores it as given,
 * with no null check, and nothing can replace it afterwards.
 */
namespace QuaneRen.Globals.License
{
    /// <summary>
    /// Запись о провайдере лицензии
    /// </summary>
    public class LicProviderEntry
    {
        private ILicProvider provider;

        /// <param name="provider">Провайдер лицензии</param>
        public LicProviderEntry(ILicProvider provider)
        {
            this.provider = provider;
        }

        /// <summary>
        /// Провайдер лицензии
        /// </summary>
        public ILicProvider Provider
        {
            get { return provider; }
        }
    }
}
