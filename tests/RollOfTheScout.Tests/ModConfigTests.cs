/*
 * Runs ModConfig.Initialize end to end in an empty temporary directory under a chosen UI culture,
 * then checks both the settings it exposes and the text of the file it writes. zh-CN writes and
 * reads ZhFile, while en-US writes EnFile and ignores ZhFile, so the two languages keep separate
 * files and separate values. Together the tests cover defaults, values read back from an edited
 * file, a set that is written through at once, and ConfigLocalization's fallback to the Chinese
 * text.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// ModConfig is static, and these tests change the current directory and CurrentUICulture.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RollOfTheScout.Tests
{
    public class ModConfigTests
    {
        private const string ZhFile = "com.zenredor.RollOfTheScout.cfg";
        private const string EnFile = "com.zenredor.RollOfTheScout.en.cfg";

        /// <summary>
        /// Starts ModConfig in a new game folder under the given UI culture, with the Chinese file
        /// written there first when one is given, and returns the text of the file it writes.
        /// </summary>
        private static string Start(string culture, string fileName, string zhFileBefore = null)
        {
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
            if (zhFileBefore != null)
            {
                Directory.CreateDirectory(BepInEx.Paths.ConfigPath);
                File.WriteAllText(Path.Combine(BepInEx.Paths.ConfigPath, ZhFile), zhFileBefore);
            }
            // Must come before Initialize, which detects the language from this culture; this
            // decides whether ZhFile or EnFile is the file written and read back.
            CultureInfo.CurrentUICulture = new CultureInfo(culture);
            ModConfig.Initialize();
            return File.ReadAllText(Path.Combine(BepInEx.Paths.ConfigPath, fileName));
        }

        /// <summary>
        /// Checks that the file has each of the 31 sections once and 198 settings, all at their defaults.
        /// </summary>
        private static void AssertAllSectionsAtDefaults(string text)
        {
            // Counting distinct names and all headers separately catches a section written twice:
            // for example, 31 distinct names across 32 headers would fail the second check.
            var sections = Regex.Matches(text, @"^\[(.+)\]$", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(31, sections.Distinct().Count());
            Assert.Equal(31, sections.Count);
            // `.` does not match \n, so each (.*) stays on one line. The regex pairs every "#
            // Default value:" line with the key line directly after it, and Assert.All then
            // requires the two texts to match, e.g. "# Default value: 20" followed by "复活继承-石化上限 =
            // 20".
            var settings = Regex.Matches(text, @"^# Default value: (.*)\n.+? = (.*)$", RegexOptions.Multiline);
            Assert.Equal(198, settings.Count);
            Assert.All(settings, m => Assert.Equal(m.Groups[1].Value, m.Groups[2].Value));
        }

        [Fact]
        public void ChineseFileHoldsEverySectionWithItsDefaults()
        {
            string text = Start("zh-CN", ZhFile);

            AssertAllSectionsAtDefaults(text);
            Assert.Contains("[狼王]\n", text);
            // The mode's value is written in Chinese here, while the English test expects
            // HoldToShow, so values are localised as well as keys.
            Assert.Contains("职业显示-模式 = 按住显示\n", text);
            Assert.Equal(20, ModConfig.Logistician.RevivePetrifyFixed.Value);
            Assert.Equal("Bugfix", ModConfig.Programmer.BugTickItem.Value);
            Assert.Equal(10, ModConfig.Langwang.Weight.Value);
        }

        [Fact]
        public void EditedFileIsReadAndAnUnparsedNumberKeepsItsDefault()
        {
            // "## 说明" is skipped as a comment. "最大人数 = 两个" is not an int, so Leader.MaxPlayers
            // keeps its default of 1. "神启-物品池 =" reads as "", since any raw text parses as a
            // string. The two 最大人数 lines are separate settings because they sit under different
            // sections.
            string text = Start("zh-CN", ZhFile,
                "[通用]\n## 说明\n转职-次数 = 3\n夜晚抵消寒冷-量 = 0.05\n启用模组 = false\n转职-触发物品 = Apple Pie\n\n" +
                "[领袖]\n神启-物品池 =\n最大人数 = 两个\n\n[先驱]\n最大人数 = 5\n");

            Assert.Equal(3, ModConfig.General.ReclassCount.Value);
            Assert.Equal(0.05f, ModConfig.General.NightHeatAmount.Value);
            Assert.False(ModConfig.General.Enabled.Value);
            Assert.Equal("Apple Pie", ModConfig.General.ReclassItem.Value);
            Assert.Equal("", ModConfig.Leader.DivineItemPool.Value);
            Assert.Equal(1, ModConfig.Leader.MaxPlayers.Value);
            Assert.Equal(5, ModConfig.Explorer.MaxPlayers.Value);
            // After the edited file is read, it is rewritten with the read value kept rather than
            // reset to the default.
            Assert.Contains("转职-次数 = 3\n", text);
        }

        [Fact]
        public void ValueSetAfterInitializeIsInTheFileAtOnce()
        {
            Start("zh-CN", ZhFile);

            // This passes only if ModConfig has turned SaveOnConfigSet on by the end of
            // Initialize, because the Value setter saves only then.
            ModConfig.Leader.RevivePetrifyCap.Value = 50;

            Assert.Contains("复活继承-石化上限 = 50\n", File.ReadAllText(Path.Combine(BepInEx.Paths.ConfigPath, ZhFile)));
        }

        [Fact]
        public void EnglishFileIsAllEnglishAndStartsFromItsOwnDefaults()
        {
            // ZhFile says 3, but the English run reads only EnFile, so ReclassCount stays at its
            // default of 1.
            string text = Start("en-US", EnFile, "[通用]\n转职-次数 = 3\n");

            // The pattern matches any Chinese character, so any section, key, description or value
            // that was left untranslated fails the test.
            Assert.DoesNotMatch(@"\p{IsCJKUnifiedIdeographs}", text);
            AssertAllSectionsAtDefaults(text);
            Assert.Contains("[General]\n", text);
            Assert.Contains("ClassListMode = HoldToShow\n", text);
            Assert.Contains("## Whether the Doctor role is enabled.\n", text);
            Assert.Equal(1, ModConfig.General.ReclassCount.Value);
        }

        [Fact]
        public void EnglishFallsBackToTheChineseTextWhereTheTableHasNoRow()
        {
            // Only ConfigLocalization is exercised here, so DetectLanguage is called directly
            // instead of through Initialize.
            CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            ConfigLocalization.DetectLanguage();

            Assert.Equal("未知", ConfigLocalization.Section("未知"));
            // The base key is known, but the section check comes first, so the Chinese key is
            // returned.
            Assert.Equal("启用职业", ConfigLocalization.Key("未知", "启用职业"));
            Assert.Equal("新键", ConfigLocalization.Key("通用", "新键"));
            Assert.Equal("说明", ConfigLocalization.Desc("先驱", "新键", "说明"));
        }
    }
}
