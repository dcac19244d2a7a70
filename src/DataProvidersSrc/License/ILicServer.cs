using System;
using QuaneRen.Globals;
using QuaneRen.Globals.License;

namespace QuaneRen.MP2003.Globals.License
{
	/// <summary>
    /// Определяет интерфейс для работы с сервером лицензий
	/// </summary>
    public interface ILicServer
    {
        /// <summary>
        /// Возвращает провайдер лицензии по идентификатору системы
        /// </summary>
        /// <param name="progId">Идентификатор системы</param>
        LicProviderEntry GetLicProvider(Guid progId);

        /// <summary>
        /// Возвращает файл лицензии на основании провайдера
        /// </summary>
        /// <param name="licProviderEntry">провайдер лицензии</param>
        byte[] GenerateLic(LicProviderEntry licProviderEntry);
    }
}
