/*
 * Keeps one station's row in the active-station table up to date from a background thread, and
 * deletes that row when the service is stopped. Start launches Execute on a new thread, which
 * every ten seconds inserts the row or refreshes its activity time. Stop sets isTerminated and
 * waits until Execute has run the prepared delete and exited. Every database access, including the
 * static clear and count helpers, runs inside lock(dataBase), so all code that locks the same
 * database object waits on this service and the service waits on it. The instance helpers pass the
 * stored database to the static ones.
 */
using System;
using System.Collections;
using System.Threading;
using System.Data;

using Log = QuaneRen.Globals.Log;
using DateTimeHelper = QuaneRen.Globals.DateTimeHelper;

using QuaneRen.MP2003.DataProviders;

namespace QuaneRen.MP2003.Globals.License
{
	/// <summary>
    /// Данный класс обеспечивает обновление информации об активности экземпляра системного компонента
	/// </summary>
    /// <remarks>Потоко-безопасен</remarks>
	public class ActivityService
	{
        private Thread serviceThread;
        private SystemType systemType;
        private string stationID;
        private IMPDataBase dataBase;
        private bool isTerminated;
        /// <summary>
        /// Built once per instance and reused for every delete. Its parameter value is set just
        /// before each execution, inside the database lock.
        /// </summary>
        private PrepQuery deleteStationByIDQuery = GetDeleteStationByIDQuery();

		public ActivityService(IMPDataBase dataBase, SystemType systemType, string stationID)
		{
			// Rejects an empty ID or one longer than the table's column limit. A null ID throws on
			// Length before this check.
			if(stationID.Length ==0 || stationID.Length > SyncConst.ActiveStation.StationIDMaxLength)
				throw new ArgumentOutOfRangeException(CultureStrings.InvalidStationID);
			this.systemType = systemType;
            this.stationID = stationID;
			this.dataBase = dataBase;
        }

        /// <summary>
        /// Идентификатор станции
        /// </summary>
        public string StationID
        {
            get {return stationID;}
        }

        /// <summary>
        /// Тип системного компонента станции
        /// </summary>
        public SystemType SystemType
        {
            get {return systemType;}
        }

        /// <summary>
        /// Запускает службу активности
        /// </summary>
        public void Start()
        {
			// Start can be called again after Stop has returned, because it creates a fresh thread
			// each time.
			if(IsRunning)
				throw new MPException(CultureStrings.ActivityServiceAlreadyRunning);
            // Must be reset here: after an earlier Stop the flag is still true, and the new thread
            // would delete its row and exit at once.
            isTerminated = false;
            serviceThread = new Thread(new ThreadStart(this.Execute));
            serviceThread.IsBackground = true;
            serviceThread.Start();
        }

        /// <summary>
        /// Закрывает службу активности
        /// </summary>
        public void Stop()
        {
            if(!IsRunning)
                return;
            // Execute notices the flag within about 50 ms in Sleep, deletes the row and exits, so
            // Stop returns only after the delete attempt. A caller that holds lock(dataBase) while
            // calling Stop blocks forever, because the service thread needs that lock to delete
            // the row.
            isTerminated = true;
            while(IsRunning)
                Thread.Sleep(100);
        }

        /// <summary>
        /// Определяет исполняется ли служба
        /// </summary>
        public bool IsRunning
        {
            // False before the first Start and after the thread has ended, whether it ended
            // through Stop or after an exception.
            get {return (serviceThread != null) && serviceThread.IsAlive;}
        }

        /// <summary>
        /// Удаляет информацию обо всех станциях
		/// </summary>
        /// <param name="dataBase">База данных</param>
        /// <remarks>Используется в начальной инициализации.</remarks>
        public static void ClearAllActivityInfo(IMPDataBase dataBase)
        {
			// Locks the database object itself, the same lock that Execute and DeleteStationEntry
			// use.
			lock(dataBase)
			{
                dataBase.ClearDir(SyncConst.ActiveStation.TableName, true);
			}
        }

        /// <summary>
        /// Возвращяет количество активных станций заданного типа
        /// </summary>
        /// <param name="dataBase">База данных</param>
        /// <param name="systemType">Тип системного компонента</param>
        /// <remarks>Следует быть внимательным с этим методом, потокобезопасность гарантируется только блокировкой базы данных</remarks>
        public static int GetStationsCount(IMPDataBase dataBase, SystemType systemType)
        {
			lock(dataBase)
			{
                PrepQuery query = GetStationCountByTypeQuery();
                query.Parameters.SetValue(SyncConst.ActiveStation.StationType, (int)systemType);
                // The database object must also implement IMPDbCommandExecuter, otherwise the cast
                // throws InvalidCastException. A new query is built on every call, so concurrent
                // calls share no parameter state.
                return Convert.ToInt32(((IMPDbCommandExecuter)dataBase).GetScalar(query));
			}
        }

        /// <summary>
        /// Возвращяет количество активных станций каждого типа
        /// </summary>
        /// <param name="dataBase">База данных</param>
        /// <returns>Hashtable, ключ - тип системного компонента, значение - количество активных станций этого типа</returns>
        /// <remarks>Следует быть внимательным с этим методом, потокобезопасность гарантируется только блокировкой базы данных</remarks>
        public static Hashtable GetStationsCount(IMPDataBase dataBase)
        {
			lock(dataBase)
			{
				// Counts by scanning the whole table. For example, rows with types A, A and B give
				// {A: 2, B: 1}. Types with no rows are absent from the table rather than stored as
				// zero.
				Hashtable hashtable = new Hashtable();
                foreach(DataRow dataRow in dataBase.GetDir(SyncConst.ActiveStation.TableName).Rows)
                {
                    SystemType systemType = (SystemType)Convert.ToInt32(dataRow[SyncConst.ActiveStation.StationType]);
                    // Hashtable values are boxed objects, so the stored count is converted back to
                    // int before it is incremented.
                    if(hashtable.ContainsKey(systemType))
                        hashtable[systemType] = Convert.ToInt32(hashtable[systemType]) + 1;
                    else
                        hashtable[systemType] = 1;
                }
				return hashtable;
			}
        }

		/// <summary>Удаляет информацию обо всех станциях</summary>
		public void ClearAllActivityInfo()
		{
            ClearAllActivityInfo(dataBase);
		}

        /// <summary>
        /// Возвращяет количество активных станций заданного типа
        /// </summary>
        /// <param name="systemType">Тип системного компонента</param>
		/// <returns>Количество активных станций заданного типа</returns>
        public int GetStationsCount(SystemType systemType)
		{
			return GetStationsCount(dataBase, systemType);
		}

		/// <returns>Hashtable, ключ - тип системного компонента, значение - количество активных станций этого типа</returns>
		public Hashtable GetStationsCount()
		{
			return GetStationsCount(dataBase);
		}

        /// <summary>
        /// Прерывает исполнение на указанное время, но с условием того, что служба не закрылась
        /// </summary>
        /// <param name="time">Время исполнение в млсек</param>
        private void Sleep(int time)
        {
            // For example, time 10000 sets the limit ten seconds ahead. The flag is checked every
            // 50 ms, so a Stop cuts the wait short to about 50 ms.
            DateTime limit = DateTime.UtcNow + new TimeSpan(0, 0, 0, 0, time);
            while(!isTerminated && DateTime.UtcNow < limit)
                Thread.Sleep(50);
        }

        private void Execute()
        {
            try
            {
                while(true)
                {
                    // The first heartbeat is written only after the first ten-second wait, so a
                    // newly started station does not appear in the table before then.
                    Sleep(10000);
                    // The flag is checked right after the wait, so a stop during the wait goes
                    // straight to deletion without a final time update.
                    if(isTerminated)
                    {
                        DeleteStationEntry();
                        break;
                    }
                    lock(dataBase)
                    {
                        // The whole tick is skipped and the lock released. The next attempt comes
                        // after another full ten-second wait.
                        if(dataBase.InTransaction()) // если в трансакции, то мы не можем делать rollback
                            continue;
                        DataTable dataTable = dataBase.GetDir(SyncConst.ActiveStation.TableName);
                        // Rows.Find needs a primary key on the station ID column of the returned
                        // table; without one it throws MissingPrimaryKeyException.
                        DataRow dataRow = dataTable.Rows.Find(stationID); 
						if(dataRow == null)
						{   // нет записи об активности базы данных, создаем новую
							dataRow = dataTable.NewRow();
							dataRow[SyncConst.ActiveStation.StationID] = stationID;
                            dataRow[SyncConst.ActiveStation.StationType] = (int)systemType;
							// The activity time uses local time converted by
							// DateTimeHelper.ToLogDate. UtcNow in Sleep only measures the
							// interval.
							dataRow[SyncConst.ActiveStation.ActivityTime] = DateTimeHelper.ToLogDate(DateTime.Now);
                            dataTable.Rows.Add(dataRow);
						}
						else
						{	// есть запись, обновляем ее
							dataRow[SyncConst.ActiveStation.ActivityTime] = DateTimeHelper.ToLogDate(DateTime.Now);
						}
                        // Both the insert path and the update path reach the database only through
                        // this write-back.
                        dataBase.UpdateDir(dataTable);
                    }
                }
            }
            catch(ThreadAbortException e)
            {
                Log.Write(e, null);
            }
            catch(Exception e)
            {
                Log.Write(e, null);
            }
        }

        private void DeleteStationEntry()
        {
			lock(dataBase)
			{
				// The shared query's parameter is set and executed under the same lock, so two
				// deletes cannot interleave their parameter values.
				deleteStationByIDQuery.Parameters.SetValue(SyncConst.ActiveStation.StationID, stationID);
                ((IMPDbCommandExecuter)dataBase).ExecuteNonQuery(deleteStationByIDQuery);
			}
        }

        #region Запросы к базе данных
        private static PrepQuery GetStationCountByTypeQuery()
        {
            QueryParamCollection parameters = new QueryParamCollection();    
            // With prefix P, table T and column C, the text reads "select count(*) from T where
            // C=PC". The parameter placeholder is the prefix followed by the column name.
            string commandText = string.Format(
                "select count(*) from {1} where {2}={0}{2}",
                QueryParam.ParamsPref,
                SyncConst.ActiveStation.TableName,
                SyncConst.ActiveStation.StationType
                );
            // The parameter is registered under the StationType name, which is the key
            // GetStationsCount later passes to SetValue.
            parameters.Add(new QueryParam(
                SyncConst.ActiveStation.TableName,
                SyncConst.ActiveStation.StationType,
                SyncConst.ActiveStation.StationType
                )
            );
            return new PrepQuery(commandText, parameters);
        }

        /// <summary>
        /// Same shape as the count query, for example "delete from T where S=PS", keyed by the
        /// StationID column. It is built once per instance through the field initializer.
        /// </summary>
        private static PrepQuery GetDeleteStationByIDQuery()
        {
            QueryParamCollection parameters = new QueryParamCollection();
            string commandText = string.Format(
                "delete from {1} where {2}={0}{2}",
                QueryParam.ParamsPref,
                SyncConst.ActiveStation.TableName,
                SyncConst.ActiveStation.StationID
                );
            parameters.Add(new QueryParam(
                SyncConst.ActiveStation.TableName,
                SyncConst.ActiveStation.StationID,
                SyncConst.ActiveStation.StationID
                )
            );
            return new PrepQuery(commandText, parameters);
        }
        #endregion
    }
}
