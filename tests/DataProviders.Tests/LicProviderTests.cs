/*
 * Checks that the data server licence provider describes eleven parameters with keys 1 to 11, its
 * display name and its version. It also checks that the Parameters setter refuses a set of the
 * wrong size or with an unknown key, and keeps a valid set by reference.
 */
using System;
using System.Linq;
using QuaneRen.Globals.License;
using QuaneRen.MP2003.Globals.License;
using Xunit;

namespace QuaneRen.MP2003.DataProviders.Tests
{
    public class LicProviderTests
    {
        [Fact]
        public void DataServerDescribesItsLicence()
        {
            ILicProvider provider = new DataServerLicProvider();

            Assert.Equal(11, provider.Parameters.Count);
            for(int key = 1; key <= 11; key++)
                Assert.True(provider.Parameters.Exists(key));
            Assert.Contains(provider.Parameters.Cast<Parameter>(), p => p.Name == "Количество подключений весового оборудования");
            Assert.Equal("Сервер данных", provider.SystemName);
            Assert.Equal(new Version(2, 0), provider.LicVersion);
        }

        [Fact]
        public void ParametersSetterRefusesAWrongSet()
        {
            ILicProvider provider = new DataServerLicProvider();
            ParameterCollection shortSet = new ParameterCollection();
            shortSet.Add(new Parameter(1, 5, -1, 999999999, "x"));
            // Removing one default parameter and adding key 12 keeps the count at eleven, so only
            // the key check can refuse the set; validSet comes from a second DefaultParameters
            // call, so the test relies on each call returning a new collection.
            ParameterCollection unknownKey = DataServerLicProvider.DefaultParameters;
            unknownKey.RemoveAt(0);
            unknownKey.Add(new Parameter(12, 5, -1, 999999999, "x"));

            foreach(ParameterCollection wrongSet in new[] { shortSet, unknownKey })
            {
                ArgumentException e = Assert.Throws<ArgumentException>(() => provider.Parameters = wrongSet);
                Assert.Contains("Неверный набор параметров лицензии.", e.Message);
            }

            ParameterCollection validSet = DataServerLicProvider.DefaultParameters;
            provider.Parameters = validSet;
            Assert.Same(validSet, provider.Parameters);
        }
    }
}
