/*
 * Describes the scale manager's license: a fixed system GUID, a name from AppInfo for
 * SystemType.ScaleManager, version 2.0, and a single parameter with key 1 for scale connections.
 * Each instance starts with its own copy of that one-parameter default set.
 */
using System;
using QuaneRen.Globals.License;
using QuaneRen.Globals;

namespace QuaneRen.MP2003.Globals.License
{
	public class ScaleManagerLicProvider : ILicProvider
	{
        public enum ParamKey
        {
            scaleConnections = 1,
        };

        private ParameterCollection parameters = DefaultParameters;

        #region ILicProvider Members

        public ScaleManagerLicProvider()
        {
        }

        public ParameterCollection Parameters
        {
            get { return parameters; }
            set
            {
                // Only a single-entry collection passes this check, and the loop then requires its
                // key to be 1.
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
            get { return new Guid("7614BF95-7579-4a71-816F-3FA3BB197659"); }
        }

        public string SystemName
        {
            get { return AppInfo.GetAppName( SystemType.ScaleManager ); }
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
                ParameterCollection parameters = new ParameterCollection();
                Parameter param;
                // The literal 1 is the value of ParamKey.scaleConnections, so the two must be
                // changed together. The numeric arguments match those of the data server
                // parameters, and the caption is shared with DataServerLicProvider.
                param = new Parameter(1, 0, -1, 999999999, CultureStrings.ScaleConnections);
                parameters.Add(param);
                return parameters;
            }
        }
        #endregion
    }
}
