/*
 * Provides localized strings from an embedded resource set through a single ResourceManager that
 * is created lazily. Each property looks up the string whose key matches the property name, using
 * the Culture override when it is set. When Culture is null, ResourceManager uses the calling
 * thread's current UI culture. ActivityService uses these strings for its error messages, and the
 * license providers use them for validation errors and parameter captions.
 */
namespace QuaneRen.MP2003.Globals.License {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CultureStrings {
        
        /// <summary>
        /// Created on the first access to ResourceManager. If two threads reach that first access
        /// together, each may build its own manager; the last assignment is kept and later calls
        /// use it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is set, so lookups follow each calling thread's UI culture. Setting
        /// it changes the culture for every later lookup in the process.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CultureStrings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resources of this assembly. Otherwise
                    // GetString throws MissingManifestResourceException on the first lookup.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaneRen.MP2003.Globals.License.CultureStrings", typeof(CultureStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns only the stored override. A null value means no override.
                return resourceCulture;
            }
            set {
                // Property lookups made after this assignment resolve in the new culture. Captions
                // already stored inside existing Parameter objects keep their old text.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Служба активности уже запущена..
        /// </summary>
        internal static string ActivityServiceAlreadyRunning {
            get {
                // Message thrown by ActivityService.Start when its thread is still alive. A key
                // missing from the resources makes GetString return null rather than throw.
                return ResourceManager.GetString("ActivityServiceAlreadyRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений кассовых аппаратов.
        /// </summary>
        internal static string CashDeskConnections {
            get {
                // Caption of DataServerLicProvider parameter key 1, cashDeskConnections.
                return ResourceManager.GetString("CashDeskConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Базу данных малого издания.
        /// </summary>
        internal static string DataServerSmallEditionCount {
            get {
                // Caption of DataServerLicProvider parameter key 11, dataServerSmallEdition.
                return ResourceManager.GetString("DataServerSmallEditionCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений Менеджера документов.
        /// </summary>
        internal static string DocManagerConnections {
            get {
                // Caption of DataServerLicProvider parameter key 4.
                return ResourceManager.GetString("DocManagerConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный ID станции..
        /// </summary>
        internal static string InvalidStationID {
            get {
                // Passed to ArgumentOutOfRangeException by the ActivityService constructor when
                // the station ID length is out of range.
                return ResourceManager.GetString("InvalidStationID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный набор параметров лицензии. 
        /// </summary>
        internal static string LicParamListInvalid {
            get {
                // Thrown by every provider's Parameters setter when the count or a key does not
                // match.
                return ResourceManager.GetString("LicParamListInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество отчетов почтового сервера.
        /// </summary>
        internal static string MailerReportsCount {
            get {
                // Caption of DataServerLicProvider parameter key 8, reportMailer.
                return ResourceManager.GetString("MailerReportsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество мобильных клиентов менеджера.
        /// </summary>
        internal static string MobileAdviserCount {
            get {
                // Caption of DataServerLicProvider parameter key 10, mobileAdviser.
                return ResourceManager.GetString("MobileAdviserCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений мобильных официантов.
        /// </summary>
        internal static string MobileWaiterConnections {
            get {
                // Caption of DataServerLicProvider parameter key 7, mobileWaiter.
                return ResourceManager.GetString("MobileWaiterConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений ТСД.
        /// </summary>
        internal static string PDTConnections {
            get {
                // Caption of DataServerLicProvider parameter key 3.
                return ResourceManager.GetString("PDTConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений компонента обработки информации.
        /// </summary>
        internal static string ProcessingClientsCount {
            get {
                // Caption of DataServerLicProvider parameter key 5, processigClientsCount.
                return ResourceManager.GetString("ProcessingClientsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений весового оборудования.
        /// </summary>
        internal static string ScaleConnections {
            get {
                // Shared caption: key 2 in DataServerLicProvider and key 1 in
                // ScaleManagerLicProvider.
                return ResourceManager.GetString("ScaleConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений ТС сервера.
        /// </summary>
        internal static string TSServerConnections {
            get {
                // Caption of DataServerLicProvider parameter key 6.
                return ResourceManager.GetString("TSServerConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество подключений клиентов WEB отчетов.
        /// </summary>
        internal static string WebReportsCount {
            get {
                // Caption of DataServerLicProvider parameter key 9, webReportViewer.
                return ResourceManager.GetString("WebReportsCount", resourceCulture);
            }
        }
    }
}
