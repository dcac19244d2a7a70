using System.Data;

namespace QuaneRen.MP2003.DataProviders
{
    /// <summary>
    /// База данных системы
    /// </summary>
    public interface IMPDataBase
    {
        /// <summary>
        /// Возвращает всю таблицу справочника с заданным первичным ключом
        /// </summary>
        /// <param name="dirName">Имя справочника</param>
        DataTable GetDir(string dirName);

        /// <summary>
        /// Записывает в базу данных добавленные, измененные и удаленные строки справочника
        /// </summary>
        /// <param name="dataTable">Таблица справочника</param>
        void UpdateDir(DataTable dataTable);

        /// <summary>
        /// Очищает справочник
        /// </summary>
        /// <param name="dirName">Имя справочника</param>
        /// <param name="truncate">Очистить командой TRUNCATE, иначе DELETE</param>
        void ClearDir(string dirName, bool truncate);

        /// <summary>
        /// Определяет, открыта ли трансакция
        /// </summary>
        bool InTransaction();

        /// <summary>
        /// Открывает трансакцию
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// Подтверждает трансакцию
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// Откатывает трансакцию
        /// </summary>
        void RollbackTransaction();
    }
}
