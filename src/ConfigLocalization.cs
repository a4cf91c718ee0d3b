/*
 * Maps the Chinese section names, keys and descriptions that the configuration code passes in to
 * English ones when the UI language is not Chinese, and otherwise gives the Chinese text back
 * unchanged. DetectLanguage fixes the choice in UseEnglish. Section then reads the Sections table,
 * while Key and Desc both go through Row, which consults Sections, BaseRows and Rows in that
 * order. The four keys that every role section shares are stored once in BaseRows, with a {0} that
 * Row fills with the English section name; all other keys are listed per Chinese section in Rows.
 * Any lookup that misses falls back to the Chinese argument, so a missing row gives the Chinese
 * text rather than null.
 */
using System.Collections.Generic;
using System.Globalization;

namespace RollOfTheScout
{
    /// <summary>
    /// 配置文件的语言。中文界面写中文配置文件，其他语言写英文配置文件。
    /// 中文的分区名与键名是查表用的键：英文表里缺少的行原样保留中文。
    /// </summary>
    public static class ConfigLocalization
    {
        /// <summary>
        /// Set by DetectLanguage, which ModConfig.Initialize calls first on every run.
        /// </summary>
        public static bool UseEnglish { get; private set; }

        /// <summary>
        /// Reads the culture once and stores the answer. If CurrentUICulture changes later,
        /// Section, Key and Desc do not follow until this runs again, which is why the fallback
        /// test calls it right after switching culture. Before the first call UseEnglish holds its
        /// default of false, so every lookup returns its Chinese argument.
        /// </summary>
        public static void DetectLanguage()
        {
            // TwoLetterISOLanguageName is "zh" for every Chinese culture (zh-CN, zh-TW, zh-HK
            // alike), so all of them keep the Chinese text. Any other culture switches to English:
            // en-US gives "en", and the invariant culture gives "iv".
            UseEnglish = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName != "zh";
        }

        /// <summary>
        /// Reads only Sections, never the key tables. In English, "旗手" becomes "StandardBearer" and
        /// "通用" becomes "General". A name the table lacks, such as "未知", comes back as it is, and
        /// in Chinese every name comes back as it is.
        /// </summary>
        public static string Section(string zhSection)
        {
            // && binds tighter than ?:, so the English name is returned only when both the
            // language is English and the lookup succeeds. In Chinese the short-circuit skips the
            // dictionary entirely, and the out variable is read only in the branch where
            // TryGetValue has set it.
            return UseEnglish && Sections.TryGetValue(zhSection, out string section) ? section : zhSection;
        }

        /// <summary>
        /// Returns element 0 of the row that Row finds (the English key), or the Chinese key when
        /// Row gives null. For a base key, the section only has to be in Sections: Key("医生",
        /// "启用职业") gives "Enabled", but Key("未知", "启用职业") gives "启用职业" because the section is
        /// unknown. Other keys need a row under that exact Chinese section in Rows. The same
        /// Chinese key can therefore map differently from section to section, or not at all; for
        /// example "宿命-初始诅咒" has its own row, with its own default, under both 领袖 and 补给者.
        /// </summary>
        public static string Key(string zhSection, string zhKey)
        {
            // ?. stops the indexing when Row returns null, and ?? then supplies zhKey. In English,
            // a key that has no row, such as "新键" under "通用", therefore keeps its Chinese name in
            // the file.
            return Row(zhSection, zhKey)?[0] ?? zhKey;
        }

        /// <summary>
        /// Same lookup as Key, but returns element 1, the description. For a base key the
        /// description names the role in English: Desc("医生", "启用职业", …) gives "Whether the Doctor
        /// role is enabled." Every row in the tables holds both strings, so a key and its
        /// description are translated together or not at all. Key and Desc each call Row
        /// separately, so a base row is formatted anew on each call.
        /// </summary>
        public static string Desc(string zhSection, string zhKey, string zhDescription)
        {
            // A missing row returns zhDescription untouched, as with "说明" for the unknown key "新键"
            // under "先驱". Descriptions may contain \n; ConfigEntry.Text writes each such line as
            // its own "## " comment line.
            return Row(zhSection, zhKey)?[1] ?? zhDescription;
        }

        /// <summary>
        /// The English key and description, or null in Chinese or when the table has no row.
        /// </summary>
        private static string[] Row(string zhSection, string zhKey)
        {
            // Both conditions are checked before any key table. In Chinese, or for a section
            // missing from Sections, no key is translated even if BaseRows or Rows holds it, and a
            // table in Rows under such a section could never be reached. Otherwise the out
            // variable section carries the English section name into the formatting below.
            // string.Format fills {0} with that name into a new array, so BaseRows is never
            // changed: "最小人数" under "医生" gives MinPlayers and "Fewest players the Doctor role is
            // assigned to…". The base check runs for "通用" as well, since that section is in
            // Sections.
            if (!UseEnglish || !Sections.TryGetValue(zhSection, out string section))
                return null;
            // The four base keys are the same in every role section, so they are kept once and
            // their descriptions name the role.
            if (BaseRows.TryGetValue(zhKey, out string[] row))
                return new[] { row[0], string.Format(row[1], section) };
            // Reached only for keys that are not base keys, so a row in Rows filed under one of
            // the four base keys would never be used. Rows holds tables for 通用, 先驱, 领袖, 补给者 and
            // 程序员 only. In every other section, such as 医生, only the four base keys are translated
            // and any other key returns null here. The chained && returns null for a missing
            // section before the key is looked up. Both dictionaries use the default ordinal
            // comparer, so a key must match exactly, including the hyphen in names like "职业显示-按键".
            return Rows.TryGetValue(zhSection, out var rows) && rows.TryGetValue(zhKey, out row) ? row : null;
        }

        // ------------------------------------------------------------
        // 分区名
        // ------------------------------------------------------------
        private static readonly Dictionary<string, string> Sections = new Dictionary<string, string>
        {
            ["通用"] = "General",
            ["先驱"] = "Explorer",
            ["领袖"] = "Leader",
            ["补给者"] = "Logistician",
            ["医生"] = "Doctor",
            ["刺客"] = "Assassin",
            ["潘多拉"] = "Pandora",
            ["死灵法师"] = "Necromancer",
            ["M"] = "M",
            ["野蛮人"] = "Savage",
            ["童军"] = "Scout",
            ["旗手"] = "StandardBearer",
            ["舞者"] = "Dancer",
            ["代号"] = "Daihao",
            ["圣人"] = "Saint",
            ["法师"] = "Mage",
            ["挑战者"] = "Challenger",
            ["厨神"] = "MasterChef",
            ["厨师"] = "Cook",
            ["和平主义者"] = "Pacifist",
            ["仓鼠"] = "Hamster",
            ["消防员"] = "Firefighter",
            ["自恋狂"] = "Narcissist",
            ["独狼"] = "LoneWolf",
            ["枪手"] = "Gunner",
            ["乐队"] = "Band",
            ["迈尔斯之魂"] = "MilesSoul",
            ["曲"] = "Qu",
            ["宇航员"] = "Astronaut",
            ["狼王"] = "Langwang",
            ["程序员"] = "Programmer",
        };

        // ------------------------------------------------------------
        // 各职业共有的基础键（{0} = 职业的英文分区名）
        // ------------------------------------------------------------
        private static readonly Dictionary<string, string[]> BaseRows = new Dictionary<string, string[]>
        {
            ["启用职业"] = new[] { "Enabled", "Whether the {0} role is enabled." },
            ["最大人数"] = new[] { "MaxPlayers", "Most players the {0} role is assigned to. Set to 0 for no limit." },
            ["最小人数"] = new[] { "MinPlayers", "Fewest players the {0} role is assigned to. When there are too few, this role is filled first." },
            ["抽取权重"] = new[] { "Weight", "Weight with which the {0} role is drawn in random assignment." },
        };

        // ------------------------------------------------------------
        // 其他键：中文分区 → 中文键 → { 英文键, 英文说明 }
        // ------------------------------------------------------------
        private static readonly Dictionary<string, Dictionary<string, string[]>> Rows = new Dictionary<string, Dictionary<string, string[]>>
        {
            ["通用"] = new Dictionary<string, string[]>
            {
                ["启用模组"] = new[] { "Enabled",
                    "Master switch. When off, the host no longer assigns roles or applies any role effects." },
                ["随机分配职业"] = new[] { "RandomAssign",
                    "Whether the host assigns roles at random. true = at random by weight (no role selection screen); " +
                    "false = one after another in role order." },
                ["状态轮询间隔"] = new[] { "PollInterval",
                    "Interval (seconds) at which the host polls players' synced state, used by the closed-loop checks of 'Unyielding / High Metabolism / Empathy'. Suggested 0.25~1." },
                ["职业显示-按键"] = new[] { "ClassListKey",
                    "Which key shows the current role assignments on the host's screen.\n" +
                    "Enter a Unity KeyCode name, e.g. Tab, F1, LeftAlt, BackQuote, Mouse2.\n" +
                    "Note: clients do not have this mod installed, so the panel can only be shown on the host's own screen." },
                ["职业显示-模式"] = new[] { "ClassListMode",
                    "How the role assignment panel is shown:\n" +
                    "HoldToShow = shown while the key is held, hidden as soon as it is released;\n" +
                    "PressToShow = one press shows it for 5 seconds, then it hides by itself;\n" +
                    "PressToToggle = each press switches between shown and hidden." },
                ["法师效果提示"] = new[] { "MageEffectNotify",
                    "Whether to show, in the notice area at the top left of the host's screen, which effect the Mage triggers each time.\n" +
                    "Default true. The notice reads like 'Mage: XXX triggered [Enhance]', shows at the top left and disappears after about 8 seconds.\n" +
                    "Notices appear only on the host's own screen; clients do not have this mod installed and cannot see them.\n" +
                    "If clients install the companion mod com.zenredor.RollOfTheScoutClient, see DisplaySync below." },
                ["职业显示-网络同步"] = new[] { "DisplaySync",
                    "Whether to broadcast the role assignments and the role effect notices to clients that have installed the companion mod\n" +
                    "com.zenredor.RollOfTheScoutClient (so that they show them on their own screens).\n" +
                    "How it works: the host broadcasts a role snapshot periodically with a Photon custom event (code 197), and broadcasts each notice's text when it is shown.\n" +
                    "Clients without the companion mod are not affected at all (they ignore what they receive), so clients still need nothing installed.\n" +
                    "Default true. Set to false to turn this broadcast off completely (clients will see no role display)." },
                ["头顶职业前缀"] = new[] { "NamePrefix",
                    "Whether to rewrite the player name above the head as '[Role] Nickname', e.g. 'Rhys' -> '[Explorer] Rhys'.\n" +
                    "'[Role]' is coloured with the skin colour the player joined with; 'Nickname' keeps its vanilla colour.\n" +
                    "Warning: the name above the head is UI **local to each client**, so this switch only affects the names seen on **this machine's screen**:\n" +
                    "   - host: shows the roles in this run's ledger;\n" +
                    "   - clients with this mod or the companion mod: show the roles broadcast by the host (see DisplaySync);\n" +
                    "   - clients with no mod: see no prefix (the vanilla nickname still shows).\n" +
                    "Default true." },
                ["转职-启用"] = new[] { "ReclassEnabled",
                    "Master switch of reclassing. true = players can change role after eating the ReclassItem below; false = turned off completely.\n" +
                    "Reclassing redraws at random by weight among the other roles that still have open slots;\n" +
                    "how many times each player can reclass successfully per run is set by ReclassCount below;\n" +
                    "if there is no role to change to (all other roles are full), it has no effect this time and uses up no count." },
                ["转职-触发物品"] = new[] { "ReclassItem",
                    "Eating which item triggers reclassing (enter the item prefab name). Default Mushroom Glow = the eerie mushroom.\n" +
                    "If it is wrong or left empty, reclassing never triggers." },
                ["转职-次数"] = new[] { "ReclassCount",
                    "Most successful reclasses per player per run (default 1).\n" +
                    "Each successful reclass uses up 1; none is used up when there is no role to change to.\n" +
                    "Setting 0 is the same as turning reclassing off. Resets at the start of each run." },
                ["夜晚抵消寒冷"] = new[] { "NightHeatEnabled",
                    "Whether to offset the night cold at 'Ascent 5 and above' difficulty (+2.5 cold every 5 seconds at night).\n" +
                    "How it works: vanilla applies this night cold **on each player's own client**, and the host cannot turn it off directly,\n" +
                    "so instead the host periodically gives all living players + 'Hot'; in vanilla, hot and cold cancel each other out.\n" +
                    "Takes effect only at 'night + Ascent >= 5 (or cold nights turned on in a custom run) + fewer than 3 checkpoints passed', the same conditions as vanilla.\n" +
                    "Default true (on). Set to false to restore the vanilla night cold." },
                ["夜晚抵消寒冷-间隔"] = new[] { "NightHeatIntervalSeconds",
                    "How many seconds between each dose of 'Hot' (seconds). Default 5, the same pace at which the vanilla night cold builds up.\n" +
                    "Set to 0 or a negative value to turn this effect off." },
                ["夜晚抵消寒冷-量"] = new[] { "NightHeatAmount",
                    "Amount of 'Hot' given each time (0.025 = 2.5 points).\n" +
                    "Default 0.025: on a full night vanilla adds exactly +2.5 cold every 5 seconds (0.005/second), so this default offsets it completely.\n" +
                    "If other sources of cold also apply, raise it as needed." },
            },
            ["先驱"] = new Dictionary<string, string[]>
            {
                ["背包物品数"] = new[] { "BackpackItemCount",
                    "Trailblaze: each time a new level is entered, how many items go into the backpack equipped directly on this player (backpack capacity 4).\n" +
                    "Items are drawn 'independently at random' by weight from the item pool below; duplicates are allowed." },
                ["物品权重-绳索"] = new[] { "RopeSpoolWeight", "Item pool weight: rope RopeSpool." },
                ["物品权重-岩钉"] = new[] { "ClimbingSpikeWeight", "Item pool weight: piton ClimbingSpike." },
                ["物品权重-童军饼干"] = new[] { "ScoutCookiesWeight", "Item pool weight: scout cookies ScoutCookies." },
                ["物品权重-锁链发射器"] = new[] { "ChainShooterWeight", "Item pool weight: chain launcher ChainShooter." },
                ["物品权重-救援抓钩"] = new[] { "RescueHookWeight", "Item pool weight: rescue hook RescueHook." },
                ["物品权重-反重力炮"] = new[] { "AntiZookaWeight", "Item pool weight: anti-gravity cannon AntiZooka." },
                ["高代谢-饥饿间隔"] = new[] { "HungerIntervalSeconds",
                    "High Metabolism: how many seconds between each injection of hunger into the Explorer (seconds). Default 20.\n" +
                    "The injection takes effect directly and clears the vanilla hunger accumulator, so it 'overrides and replaces' the game's default natural hunger growth." },
                ["高代谢-每次饥饿"] = new[] { "HungerPerTick",
                    "High Metabolism: amount of hunger per injection. 0.025 = 2.5 points shown (the engine's smallest effective step)." },
                ["高代谢-加速间隔"] = new[] { "SprintIntervalSeconds",
                    "High Metabolism: how many seconds between each speed boost for the Explorer (seconds). Default 40.\n" +
                    "The boost works by having the Explorer 'drink' an energy drink; its duration is set by the in-game energy drink itself (about 10 seconds),\n" +
                    "which cannot be changed when only the host has the mod installed; the actual value is printed to the log." },
                ["高代谢-加速后清除困倦"] = new[] { "DrowsyClearAmount",
                    "High Metabolism: drowsiness cleared from the Explorer when the boost ends (0.25 = 25 points).\n" +
                    "This offsets the drowsiness that drinking an energy drink adds when the boost ends. Set to 0 to turn off." },
            },
            ["领袖"] = new Dictionary<string, string[]>
            {
                ["号召-触发间隔"] = new[] { "InspireIntervalSeconds",
                    "Leader's Rally: interval of automatic triggering (seconds), default 180 = 3 minutes. Each trigger gives everyone within the radius (the Leader included) extra stamina and restores hunger and injury." },
                ["号召-作用半径"] = new[] { "InspireRadius", "Leader's Rally: radius of effect (meters)." },
                ["号召-额外体力"] = new[] { "InspireExtraStamina", "Leader's Rally: extra stamina (0.25 = 25)." },
                ["号召-恢复饥饿"] = new[] { "InspireHungerAmount", "Leader's Rally: hunger restored (0.1 = 10 points)." },
                ["号召-恢复损伤"] = new[] { "InspireHealAmount",
                    "Leader's Rally: injury healed for everyone within the radius (the Leader included) on each trigger (0.05 = 5 points). Set to 0 to turn off." },
                ["号召-困倦间隔"] = new[] { "InspireDrowsyIntervalSeconds",
                    "Leader's Rally - Awake: separately timed interval for clearing drowsiness (seconds), default 60 = 1 minute.\n" +
                    "Independent of InspireIntervalSeconds above (stamina/hunger/injury every 3 minutes, drowsiness every 1 minute)." },
                ["号召-困倦半径"] = new[] { "InspireDrowsyRadius", "Leader's Rally - Awake: radius of effect (meters), default 20." },
                ["号召-清除困倦"] = new[] { "InspireDrowsyClearAmount",
                    "Leader's Rally - Awake: drowsiness cleared for everyone within the radius (the Leader included) each time (0.30 = 30 points)." },
                ["宿命-初始诅咒"] = new[] { "InitCurseAmount", "Fate: initial curse at the start (0.20 = 20 points)." },
                ["宿命-初始石化"] = new[] { "InitPetrifyAmount", "Fate: initial petrification at the start (0.20 = 20 points)." },
                ["宿命-初始额外体力"] = new[] { "InitExtraStamina", "Fate: initial extra stamina at the start (0.30 = 30 points)." },
                ["圣洁-每死亡者诅咒"] = new[] { "CursePerDeath",
                    "Holiness: when the ancient idol is used, curse added to the Leader for each dead player (0.05 = 5 points)." },
                ["圣洁-每死亡者石化"] = new[] { "PetrifyPerDeath",
                    "Holiness: when the ancient idol is used, petrification added to the Leader for each dead player (0.10 = 10 points)." },
                ["圣洁-每存活者消除诅咒"] = new[] { "CurseReducePerAlive",
                    "Holiness: when the ancient idol is used, curse removed from the Leader for each living player (0.025 = 2.5 points).\n" +
                    "Whether the living count includes the Leader is set by CurseReduceIncludeLeader below.\n" +
                    "Note: the game's smallest status step is 0.025 (STATUS_INCREMENT); values below it have no effect,\n" +
                    "0.025 (= 2.5 points shown) is the smallest effective change the engine allows." },
                ["圣洁-存活计数含领袖"] = new[] { "CurseReduceIncludeLeader",
                    "Holiness: when working out 'curse removed for each living player', whether the living count includes the Leader.\n" +
                    "false (default) = without the Leader; true = with the Leader (a living Leader removes one more share)." },
                ["士气-诅咒"] = new[] { "MoraleCurseAmount",
                    "Morale: when the Leader dies, curse applied to each living player (0.10 = 10 points); removed by the same amount when the Leader revives." },
                ["士气-额外体力"] = new[] { "MoraleExtraStamina",
                    "Morale: when the Leader dies, extra stamina given to each living player (0.30 = 30 points)." },
                ["士气-石化"] = new[] { "MoralePetrifyAmount",
                    "Morale: when the Leader dies, petrification applied to each living player (0.10 = 10 points); removed by the same amount when the Leader revives.\n" +
                    "Also, when the Leader dies, living players get a speed boost lasting about 10 seconds (energy drink effect)." },
                ["神启-额外神秘物品"] = new[] { "DivineExtraMystical",
                    "Revelation: number of extra mystical items given to the Leader when the ancient idol is used with everyone alive.\n" +
                    "They go straight into the Leader's 3 empty item slots first; when all three slots are full they spawn near the campfire instead, fixed in place (they do not roll away). Set to 0 to turn off." },
                ["神启-物品池"] = new[] { "DivineItemPool",
                    "Revelation: 'whitelist' item pool of the extra mystical items (English-comma-separated prefab names, drawn from the list with equal chance).\n" +
                    "By default it holds only true mystical items; left empty it falls back to 'filtering by the vanilla Mystical tag',\n" +
                    "which also counts unreleased items (such as ClimbingChalk), so leaving it empty is not recommended." },
                ["复活继承-石化上限"] = new[] { "RevivePetrifyCap",
                    "After revival the Leader inherits the petrification of the moment of death, but only up to this value (0~100).\n" +
                    "E.g. petrification 100 at death -> 90 after revival; petrification 20 at death -> 20 after revival.\n" +
                    "This cap prevents the loop 'die at full petrification -> revive at full petrification -> endless deaths'." },
            },
            ["补给者"] = new Dictionary<string, string[]>
            {
                ["空投-间隔"] = new[] { "AirdropIntervalSeconds",
                    "Airdrop: how many seconds between each airdrop of items to the Logistician (seconds). Default 300." },
                ["空投-数量"] = new[] { "AirdropCount", "Airdrop: number of items per airdrop. Default 1." },
                ["空投-物品池"] = new[] { "AirdropPool",
                    "Airdrop: item pool (English-comma-separated prefab names, drawn from the list with equal chance).\n" +
                    "Left empty, items are drawn from all items that are not in AirdropBlacklist." },
                ["空投-黑名单"] = new[] { "AirdropBlacklist",
                    "Airdrop: blacklist (English-comma-separated prefab names); items on the list are never airdropped." },
                ["开局-背包数"] = new[] { "InitialBackpacks",
                    "Start: number of items given to the Logistician. Each is drawn between 'backpack / jetpack' by the two weights below." },
                ["开局-背包权重"] = new[] { "BackpackWeight", "Start: weight of drawing the 'backpack'. Default 10." },
                ["开局-喷气背包权重"] = new[] { "JetpackWeight", "Start: weight of drawing the 'jetpack'. Default 1." },
                ["宿命-初始诅咒"] = new[] { "InitCurseAmount", "Fate: initial curse at the start (0.10 = 10 points)." },
                ["宿命-初始石化"] = new[] { "InitPetrifyAmount", "Fate: initial petrification at the start (0.10 = 10 points)." },
                ["复活-固定石化"] = new[] { "RevivePetrifyFixed",
                    "After the Logistician revives, petrification is set to this value (0~100). Default 20." },
            },
            ["程序员"] = new Dictionary<string, string[]>
            {
                ["BUG-间隔"] = new[] { "BugIntervalSeconds",
                    "[BUG] Every how many seconds a random insect is gained (seconds). Default 180. Set to 0 to stop giving them." },
                ["BUG-蜱虫物品"] = new[] { "BugTickItem", "[BUG] Item prefab name of the 'tick'. Default Bugfix." },
                ["BUG-蜱虫权重"] = new[] { "BugTickWeight", "[BUG] Weight of drawing the 'tick'. Default 70." },
                ["BUG-蝎子物品"] = new[] { "BugScorpionItem", "[BUG] Item prefab name of the 'scorpion'. Default Scorpion." },
                ["BUG-蝎子权重"] = new[] { "BugScorpionWeight", "[BUG] Weight of drawing the 'scorpion'. Default 20." },
                ["BUG-早起虫儿物品"] = new[] { "BugWormItem", "[BUG] Item prefab name of the 'early worm'. Default EarlyWorm." },
                ["BUG-早起虫儿权重"] = new[] { "BugWormWeight", "[BUG] Weight of drawing the 'early worm'. Default 10." },
                ["BUG-蜱虫中毒"] = new[] { "BugTickPoison",
                    "[BUG] Poison added at once when the 'tick' is drawn (0.10 = 10 points). Default 0.10. Set to 0 to turn off." },
                ["BUG-蝎子中毒"] = new[] { "BugScorpionPoison",
                    "[BUG] Poison added at once when the 'scorpion' is drawn (0.25 = 25 points). Default 0.25. Set to 0 to turn off." },
                ["溢出-启用"] = new[] { "OverflowEnabled", "[Overflow] Whether enabled. Default true." },
                ["溢出-上限"] = new[] { "OverflowLimit",
                    "[Overflow] Once extra stamina reaches this value it is no longer capped but wraps around (modulo) (100 = full, the same as the in-game extra stamina cap). Default 100.\n" +
                    "E.g. at 95 extra stamina, eating food that would give +10 extra stamina: (95+10) mod 100 = 5, so extra stamina becomes 5." },
                ["熬夜-启用"] = new[] { "NightOwlEnabled", "[Night Owl] Whether enabled. Default true." },
                ["熬夜-间隔"] = new[] { "NightOwlIntervalSeconds",
                    "[Night Owl] Every how many seconds to check (seconds). Default 60.\n" +
                    "If it is 'night' at the check (DayNightManager.isDay < 0.5), an energy drink effect is gained once;\n" +
                    "the drowsiness this causes is **not** cleared after the boost ends. Set to 0 to turn off." },
                ["开挂-启用"] = new[] { "CheatEnabled", "[Cheat] Whether enabled. Default true." },
                ["开挂-检测间隔"] = new[] { "CheatCleanIntervalSeconds",
                    "[Cheat - No Teammates] Every how many seconds to check (seconds). Default 10.\n" +
                    "If no other player is within CheatSoloRadius at the check, 1 of your own negative statuses is reduced at random. Set to 0 to turn off." },
                ["开挂-无队友半径"] = new[] { "CheatSoloRadius",
                    "[Cheat - No Teammates] Radius (meters) within which 'no other players' is judged. Default 30." },
                ["开挂-削减量"] = new[] { "CheatCleanAmount",
                    "[Cheat - No Teammates] Amount by which 1 random negative status is reduced each time (0.025 = 2.5 points). Default 0.025. Set to 0 to turn off." },
                ["开挂-负面状态"] = new[] { "CheatCleanTypes",
                    "[Cheat - No Teammates] Negative statuses that can be reduced at random (STATUSTYPE names, English-comma-separated).\n" +
                    "Default: injury / spores / poison / drowsy / cold / hot." },
                ["开挂-复制启用"] = new[] { "CheatCopyEnabled", "[Cheat - Copy] Whether enabled. Default true." },
                ["开挂-复制间隔"] = new[] { "CheatCopyIntervalSeconds",
                    "[Cheat - Copy] Every how many seconds to check (seconds). Default 180.\n" +
                    "If you have 'no negative status at all' at the check (see CheatCleanTypes),\n" +
                    "1 random role effect of the current role of a random other player present is copied, lasting CheatCopyDurationSeconds seconds. Set to 0 to turn off." },
                ["开挂-复制时长"] = new[] { "CheatCopyDurationSeconds",
                    "[Cheat - Copy] How long the copied role effect lasts (seconds). Default 180 (the same as the copy interval, until the next check).\n" +
                    "Affliction effects with a duration, such as 'speed boost / infinite stamina', are reapplied automatically within the window;\n" +
                    "one-off effects (giving items / applying statuses) take effect only once. Set to 0 to take effect only once, without reapplying." },
                ["开挂-复制提示"] = new[] { "CheatCopyNotify",
                    "[Cheat - Copy] Whether to show a notice on screen when an effect is copied successfully (the same Toast as the Mage effect notice). Default true." },
            },
        };
    }
}
