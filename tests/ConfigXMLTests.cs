/*
 * Tests the single configuration record in three cases: the flags CreateConfig sets on a new file,
 * UpdateConfig writing every flag of the object it is given, and CreateConfig leaving a file that
 * already exists untouched. The constructor deletes Config.xml and builds a new store, so each
 * test starts with no file.
 */
using BaiDu_SEO.Model;
using BaiDu_SEO.Xml;
using Xunit;

namespace BaiDu_SEO.Tests
{
    public class ConfigXMLTests
    {
        private readonly ConfigXML store;

        public ConfigXMLTests()
        {
            StoreFile.Fresh("Config.xml");
            store = new ConfigXML();
        }

        [Fact]
        public void CreateReadAndUpdate()
        {
            store.CreateConfig();
            Config config = store.GetConfig();
            Assert.False(config.OpenPCAuto);
            Assert.False(config.AutoSatrtTask);
            Assert.True(config.CloseForMini);
            Assert.True(config.XG_StartUp);
            Assert.True(config.XL_StartUp);
            Assert.True(config.LL_StartUp);

            config.OpenPCAuto = true;
            store.UpdateConfig(config);
            Config updated = store.GetConfig();
            Assert.True(updated.OpenPCAuto);
            Assert.True(updated.CloseForMini);
        }

        [Fact]
        public void UpdateConfigWritesEverySetting()
        {
            store.CreateConfig();
            // Only two flags are set here, so the other four keep the bool default of false. The
            // asserts below expect those false values to replace the true defaults, so the update
            // writes all six flags and not only the changed ones.
            store.UpdateConfig(new Config { OpenPCAuto = true, AutoSatrtTask = true });

            Config config = store.GetConfig();
            Assert.True(config.OpenPCAuto);
            Assert.True(config.AutoSatrtTask);
            Assert.False(config.CloseForMini);
            Assert.False(config.XG_StartUp);
            Assert.False(config.XL_StartUp);
            Assert.False(config.LL_StartUp);
        }

        [Fact]
        public void CreateConfigKeepsAnExistingFile()
        {
            // The update runs before any CreateConfig, on a file that Fresh has just deleted. The
            // asserts then expect CreateConfig not to reset anything: CloseForMini stays false
            // instead of going back to its default of true.
            store.UpdateConfig(new Config { OpenPCAuto = true });

            store.CreateConfig();

            Config config = store.GetConfig();
            Assert.True(config.OpenPCAuto);
            Assert.False(config.CloseForMini);
        }
    }
}
