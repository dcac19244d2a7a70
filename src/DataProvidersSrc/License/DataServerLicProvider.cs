/*
 * Describes the data server's license: a fixed system GUID, a name taken from AppInfo, license
 * version 2.0, and eleven parameters numbered 1 to 11 by ParamKey. Each instance starts with its
 * own default parameter set. The Parameters setter replaces that set only when the new collection
 * has the same size as the defaults and each of its keys exists in the current set.
 */
using System;
using QuaneRen.Globals.License;
using QuaneRen.Globals;

namespace QuaneRen.MP2003.Globals.License
{
	public class DataServerLicProvider : ILicProvider
	{
        /// <summary>
        /// The numeric values are the parameter keys stored in the license; DefaultParameters casts
        /// them to int. Changing a value changes which stored parameter the key refers to.
        /// </summary>
        public enum ParamKey
        {
            cashDeskConnections = 1,
            scaleConnections = 2,
            pdtConnections = 3,
            docManagerConnections = 4,
            processigClientsCount = 5,
            tsServerConnections = 6,
            mobileWaiter = 7,
            reportMailer = 8,
            webReportViewer = 9,
            mobileAdviser = 10,
            dataServerSmallEdition = 11
        };

        /// <summary>
        /// DefaultParameters builds a new collection on each call, so instances never share one
        /// parameter set.
        /// </summary>
        private ParameterCollection parameters = DefaultParameters;

        #region ILicProvider Members

        public DataServerLicProvider()
        {
        }

        public ParameterCollection Parameters
        {
            get { return parameters; }
            set
            {
                // For example, eleven entries where key 12 replaces key 5 pass this count check
                // but fail the key loop below. A ten-entry set fails here.
                if(value.Count != DefaultParameters.Count)
                    throw new ArgumentException(CultureStrings.LicParamListInvalid);
                // Keys are checked against the current set, which always has the default keys
                // because only sets with those keys are ever accepted.
                foreach(Parameter param in value)
                    if(!parameters.Exists(param.Key))
                        throw new ArgumentException(CultureStrings.LicParamListInvalid);
                parameters = value;
            }
        }

        public Guid SystemID
        {
            // A new Guid object is created on each call, but the value is always the same; it
            // identifies this system to the license code.
            get { return new Guid("4E2F8880-FC43-4541-89A6-A132F48B7F45"); }
        }

        public string SystemName
        {
            // The display name comes from AppInfo for SystemType.DataServer and is not stored
            // here.
            get { return AppInfo.GetAppName( SystemType.DataServer ); }
        }

        public Version LicVersion
        {
            get { return new Version( 2, 0 ); }
        }
        
        public static ParameterCollection DefaultParameters
        {
            get
            {
                // A fresh collection on every call, so a caller can change it without affecting
                // providers or other callers.
                ParameterCollection parameters = new ParameterCollection();
                Parameter param;

                // All eleven parameters share the same three numeric arguments; only the key and
                // the caption differ. Captions are read from CultureStrings at call time, so they
                // follow the culture in effect then.
                param = new Parameter((int)ParamKey.cashDeskConnections, 0, -1, 999999999, CultureStrings.CashDeskConnections);
                parameters.Add(param);

                param = new Parameter((int)ParamKey.scaleConnections    , 0, -1, 999999999, CultureStrings.ScaleConnections    );
                parameters.Add(param);

                param = new Parameter((int)ParamKey.pdtConnections        , 0, -1, 999999999, CultureStrings.PDTConnections        );
                parameters.Add(param);

                param = new Parameter((int)ParamKey.docManagerConnections , 0, -1, 999999999, CultureStrings.DocManagerConnections );
                parameters.Add(param);

                param = new Parameter((int)ParamKey.processigClientsCount , 0, -1, 999999999, CultureStrings.ProcessingClientsCount);
                parameters.Add(param);

                param = new Parameter((int)ParamKey.tsServerConnections  , 0, -1, 999999999, CultureStrings.TSServerConnections   );
                parameters.Add(param);
                
                param = new Parameter((int)ParamKey.mobileWaiter          , 0, -1, 999999999, CultureStrings.MobileWaiterConnections);
                parameters.Add(param);

                param = new Parameter((int)ParamKey.reportMailer          , 0, -1, 999999999, CultureStrings.MailerReportsCount         );
                parameters.Add(param);

                param = new Parameter((int)ParamKey.webReportViewer       , 0, -1, 999999999, CultureStrings.WebReportsCount            );
                parameters.Add(param);

                param = new Parameter((int)ParamKey.mobileAdviser         , 0, -1, 999999999, CultureStrings.MobileAdviserCount         );
                parameters.Add(param);

                param = new Parameter((int)ParamKey.dataServerSmallEdition, 0, -1, 999999999, CultureStrings.DataServerSmallEditionCount );
                parameters.Add(param);

                return parameters;
            }
        }
        #endregion
    }
}
