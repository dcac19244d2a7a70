/*
 * Describes the report builder's license: a fixed system GUID, a name from AppInfo for
 * SystemType.ReportBuilder, version 2.0, and no license parameters.
 */
using System;
using QuaneRen.Globals.License;
using QuaneRen.Globals;

namespace QuaneRen.MP2003.Globals.License
{
	public class ReportBuilderLicProvider : ILicProvider
	{
        private ParameterCollection parameters = DefaultParameters;

        #region ILicProvider Members

        public ReportBuilderLicProvider()
        {
        }

        public ParameterCollection Parameters
        {
            get { return parameters; }
            set
            {
                // The default set is empty, so only an empty collection gets past this check, and
                // the key loop below never runs.
                if(value.Count != DefaultParameters.Count)
                    throw new ArgumentException(CultureStrings.LicParamListInvalid);
                foreach(Parameter param in value)
                    if(!parameters.Exists(param.Key))
                        throw new ArgumentException(CultureStrings.LicParamListInvalid);
                parameters = value;
            }
        }

        public Guid SystemID
        {
            get { return new Guid("41663978-A45D-4040-A088-360D491D37A6"); }
        }

        public string SystemName
        {
            get { return AppInfo.GetAppName( SystemType.ReportBuilder ); }
        }

        public Version LicVersion
        {
            get { return new Version( 2, 0 ); }
        }

        /// <summary>Параметры лицензии по умолчанию</summary>
        public static ParameterCollection DefaultParameters
        {
            get
            {
                // An empty, newly created collection on each call, so each provider instance holds
                // its own.
                ParameterCollection parameters = new ParameterCollection();
                return parameters;
            }
        }
        #endregion
    }
}
