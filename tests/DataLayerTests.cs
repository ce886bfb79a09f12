using System;
using System.Collections.Generic;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using Xunit;

namespace DravoNex.Tests
{
    /// <summary>The repositories as the programs resolve them (AppPersonal.config), on the SQLite file beside the exes.</summary>
    public class DataLayerTests
    {
        [Fact]
        public void Setting_SavesPlainAndEncryptedValues()
        {
            var settings = Container.Default.Resolve<ISettingRepository>();
            string name = "T" + Guid.NewGuid().ToString("N");
            settings.Save(null, name, new Dictionary<string, string> { { "a", "1" } });
            settings.Save(null, name + "E", true, new Dictionary<string, string> { { "p", "secret" } });
            Assert.Equal("1", settings.Load(null, name)["a"]);
            Assert.Equal("secret", settings.Load(null, name + "E")["p"]);
        }

        [Fact]
        public void BoleCodeSequence_GivesANewCodeEachCall()
        {
            var sequences = new DravoNex.renveTra.AdoDataAccess.SequenceRepository();
            var first = sequences.BoleCodeSequence(1);
            var second = sequences.BoleCodeSequence(1);
            Assert.NotEqual(first.SequenceValue, second.SequenceValue);
        }
    }
}
