using System;

namespace QuaneRen.Globals.License
{
    /// <summary>
    /// Провайдер лицензии системы
    /// </summary>
    public interface ILicProvider
    {
        /// <summary>
        /// Параметры лицензии
        /// </summary>
        ParameterCollection Parameters { get; set; }

        /// <summary>
        /// Идентификатор системы
        /// </summary>
        Guid SystemID { get; }

        /// <summary>
        /// Название системы
        /// </summary>
        string SystemName { get; }

        /// <summary>
        /// Версия лицензии
        /// </summary>
        Version LicVersion { get; }
    }
}
