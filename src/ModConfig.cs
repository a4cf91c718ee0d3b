/*
 * Builds and holds the mod's BepInEx configuration. Initialize first detects the display language,
 * then opens a language-specific file under the BepInEx config folder. It then hands that file to
 * every per-role holder so each can bind its entries. All binding goes through BindL, which routes
 * the Chinese section, key and description text through ConfigLocalization, so one set of calls
 * yields either Chinese or English keys. The holder objects exist from type initialization, but
 * their ConfigEntry properties stay null until Initialize has run, so it must run before any
 * setting is read.
 */
using System.IO;
using BepInEx.Configuration;

namespace RollOfTheScout
{
    /// <summary>
    /// 全局配置。所有参数都暴露在模组配置文件中。
    /// 配置文件位置：BepInEx/config/com.zenredor.RollOfTheScout.cfg
    /// </summary>
    public static partial class ModConfig
    {
        /// <summary>
        /// The one ConfigFile that every holder binds into. It is null until Initialize assigns it,
        /// and only code inside ModConfig can replace it.
        /// </summary>
        public static ConfigFile File { get; private set; }

        public static void Initialize()
        {
            // Detection must come first because UseEnglish is read for the file name on the next
            // line, inside every BindL call, and for the ClassListMode default. Moving it later
            // would bind keys in whatever language UseEnglish held before detection.
            ConfigLocalization.DetectLanguage();
            // Each language writes its own file, so values edited under Chinese keys are not
            // picked up when English is active, and the reverse.
            string fileName = ConfigLocalization.UseEnglish ? "com.zenredor.RollOfTheScout.en.cfg" : "com.zenredor.RollOfTheScout.cfg";
            // The true argument is BepInEx's saveOnInit, so the file is created or rewritten as
            // soon as it is opened, before any entry is bound.
            File = new ConfigFile(Path.Combine(BepInEx.Paths.ConfigPath, fileName), true);
            // With this set, every assignment to an entry's Value, including changes made while
            // the game runs, is written back to disk at once.
            File.SaveOnConfigSet = true;

            // Each holder binds into the File assigned above, so these calls must follow it. A
            // holder whose call is removed keeps null entries and throws a null reference on the
            // first read of any entry's Value.
            General.Initialize(File);
            Explorer.Initialize(File);
            Leader.Initialize(File);
            Logistician.Initialize(File);
            Doctor.Initialize(File);
            Assassin.Initialize(File);
            Pandora.Initialize(File);
            Necromancer.Initialize(File);

            // The holders from here to the end of the block, apart from Programmer, are RoleConfig
            // subclasses and bind only the four shared entries.
            M.Initialize(File);
            Savage.Initialize(File);
            Scout.Initialize(File);
            StandardBearer.Initialize(File);
            Dancer.Initialize(File);
            Daihao.Initialize(File);
            Saint.Initialize(File);
            Mage.Initialize(File);
            Challenger.Initialize(File);
            MasterChef.Initialize(File);
            Cook.Initialize(File);
            Pacifist.Initialize(File);
            Hamster.Initialize(File);
            Firefighter.Initialize(File);
            Narcissist.Initialize(File);
            LoneWolf.Initialize(File);
            Gunner.Initialize(File);
            Band.Initialize(File);
            MilesSoul.Initialize(File);
            Qu.Initialize(File);
            Astronaut.Initialize(File);
            Langwang.Initialize(File);
            Programmer.Initialize(File);
        }

        /// <summary>
        /// Translates all three texts before calling ConfigFile.Bind. Key and Desc also receive the
        /// Chinese section, so a key such as "启用职业", which every role uses, can resolve per
        /// section. For example, BindL(config, "先驱", "最大人数", 1, ...) binds under Section("先驱") with
        /// key Key("先驱", "最大人数") and default 1. The default value passes through untranslated. The
        /// method is private to ModConfig yet callable from the nested holder classes, since nested
        /// types can use the outer type's private members.
        /// </summary>
        private static ConfigEntry<T> BindL<T>(ConfigFile config, string zhSection, string zhKey, T defaultValue, string zhDescription)
        {
            return config.Bind(ConfigLocalization.Section(zhSection), ConfigLocalization.Key(zhSection, zhKey), defaultValue, ConfigLocalization.Desc(zhSection, zhKey, zhDescription));
        }

        /// <summary>
        /// Created once during static initialization and, in the shown code, never replaced; the
        /// private setters allow replacement only from within ModConfig. Other code can therefore
        /// keep a holder reference, but not read its entries before Initialize.
        /// </summary>
        public static GeneralConfig General { get; private set; } = new GeneralConfig();
        public static ExplorerConfig Explorer { get; private set; } = new ExplorerConfig();
        public static LeaderConfig Leader { get; private set; } = new LeaderConfig();
        public static LogisticianConfig Logistician { get; private set; } = new LogisticianConfig();
        public static DoctorConfig Doctor { get; private set; } = new DoctorConfig();
        public static AssassinConfig Assassin { get; private set; } = new AssassinConfig();
        public static PandoraConfig Pandora { get; private set; } = new PandoraConfig();
        public static NecromancerConfig Necromancer { get; private set; } = new NecromancerConfig();
        public static MConfig M { get; private set; } = new MConfig();
        public static SavageConfig Savage { get; private set; } = new SavageConfig();
        public static ScoutConfig Scout { get; private set; } = new ScoutConfig();
        public static StandardBearerConfig StandardBearer { get; private set; } = new StandardBearerConfig();
        public static DancerConfig Dancer { get; private set; } = new DancerConfig();
        public static DaihaoConfig Daihao { get; private set; } = new DaihaoConfig();
        public static SaintConfig Saint { get; private set; } = new SaintConfig();
        public static MageConfig Mage { get; private set; } = new MageConfig();
        public static ChallengerConfig Challenger { get; private set; } = new ChallengerConfig();
        public static MasterChefConfig MasterChef { get; private set; } = new MasterChefConfig();
        public static CookConfig Cook { get; private set; } = new CookConfig();
        public static PacifistConfig Pacifist { get; private set; } = new PacifistConfig();
        public static HamsterConfig Hamster { get; private set; } = new HamsterConfig();
        public static FirefighterConfig Firefighter { get; private set; } = new FirefighterConfig();
        public static NarcissistConfig Narcissist { get; private set; } = new NarcissistConfig();
        public static LoneWolfConfig LoneWolf { get; private set; } = new LoneWolfConfig();
        public static GunnerConfig Gunner { get; private set; } = new GunnerConfig();
        public static BandConfig Band { get; private set; } = new BandConfig();
        public static MilesSoulConfig MilesSoul { get; private set; } = new MilesSoulConfig();
        public static QuConfig Qu { get; private set; } = new QuConfig();
        public static AstronautConfig Astronaut { get; private set; } = new AstronautConfig();
        public static LangwangConfig Langwang { get; private set; } = new LangwangConfig();
        public static ProgrammerConfig Programmer { get; private set; } = new ProgrammerConfig();

        // ------------------------------------------------------------
        // 通用
        // ------------------------------------------------------------
        public class GeneralConfig
        {
            /// <summary>
            /// Settings for the whole mod rather than a single role, all bound under the "通用"
            /// section.
            /// </summary>
            public ConfigEntry<bool> Enabled { get; private set; }
            public ConfigEntry<bool> RandomAssign { get; private set; }
            /// <summary>
            /// A float in seconds; the default of 0.5 means two polls per second.
            /// </summary>
            public ConfigEntry<float> PollInterval { get; private set; }
            /// <summary>
            /// Stored as plain text rather than a KeyCode, so any string is accepted at bind time;
            /// the default is "Tab".
            /// </summary>
            public ConfigEntry<string> ClassListKey { get; private set; }
            /// <summary>
            /// Also free text; the accepted mode names are those listed in its description, and the
            /// default differs by language.
            /// </summary>
            public ConfigEntry<string> ClassListMode { get; private set; }
            public ConfigEntry<bool> MageEffectNotify { get; private set; }
            public ConfigEntry<bool> DisplaySync { get; private set; }
            public ConfigEntry<bool> NamePrefix { get; private set; }
            public ConfigEntry<bool> ReclassEnabled { get; private set; }
            public ConfigEntry<string> ReclassItem { get; private set; }
            public ConfigEntry<int> ReclassCount { get; private set; }
            public ConfigEntry<bool> NightHeatEnabled { get; private set; }
            public ConfigEntry<float> NightHeatIntervalSeconds { get; private set; }
            public ConfigEntry<float> NightHeatAmount { get; private set; }

            public void Initialize(ConfigFile config)
            {
                // The master switch is bound first, but it does not gate the bindings that follow:
                // every entry below is bound whether it is true or false.
                Enabled = BindL(config, "通用", "启用模组", true,
                    "总开关。关闭后主机不再分配职业、不再施加任何职业效果。");

                // Per its description, false switches assignment to role order, so the per-role
                // Weight entries only take part when this is true.
                RandomAssign = BindL(config, "通用", "随机分配职业", true,
                    "是否由主机随机分配职业。true=按权重随机分配（无职业选择界面）；" +
                    "false=按职业顺序依次分配。");

                PollInterval = BindL(config, "通用", "状态轮询间隔", 0.5f,
                    "主机轮询玩家同步状态的间隔（秒），用于「不屈 / 高代谢 / 共情」的闭环检测。建议 0.25~1。");

                ClassListKey = BindL(config, "通用", "职业显示-按键", "Tab",
                    "按哪个键在主机屏幕上显示「当前职业分配情况」。\n" +
                    "填写 Unity 的 KeyCode 名，例如 Tab、F1、LeftAlt、BackQuote、Mouse2。\n" +
                    "注意：客机没有安装本模组，该面板只能显示在主机（房主）自己的屏幕上。");

                // The only default in this file chosen at runtime: "HoldToShow" when English is
                // active, otherwise "按住显示". Because BindL does not translate values, a newly
                // created file stores the mode name in its own language.
                ClassListMode = BindL(config, "通用", "职业显示-模式", ConfigLocalization.UseEnglish ? "HoldToShow" : "按住显示",
                    "职业分配面板的显示方式：\n" +
                    "按住显示 = 按住该键时显示，松开立即隐藏；\n" +
                    "按下显示 = 按一下显示 5 秒后自动隐藏；\n" +
                    "按下切换 = 每按一次在「显示 / 隐藏」之间切换。");

                MageEffectNotify = BindL(config, "通用", "法师效果提示", true,
                    "是否在主机屏幕左上角提示区，显示法师每次触发的是什么效果。\n" +
                    "默认 true。提示形如「法师：XXX 触发【强化】」，显示在左上角、约 8 秒后消失。\n" +
                    "提示只出现在主机（房主）自己的屏幕上；客机未安装本模组，看不到。\n" +
                    "若客机安装了附属模组 com.zenredor.RollOfTheScoutClient，见下方「职业显示-网络同步」。");

                DisplaySync = BindL(config, "通用", "职业显示-网络同步", true,
                    "是否把「职业分配情况」与「职业效果提示」广播给安装了附属模组\n" +
                    "com.zenredor.RollOfTheScoutClient 的客机（供其在客机自己屏幕上显示）。\n" +
                    "原理：主机用 Photon 自定义事件（码 197）周期广播职业快照、并在每次提示时广播该提示文本。\n" +
                    "未安装附属模组的客机完全不受影响（收到即忽略），因此客机仍然零安装可用。\n" +
                    "默认 true。设为 false 可彻底关闭该广播（客机侧将看不到任何职业显示）。");

                NamePrefix = BindL(config, "通用", "头顶职业前缀", true,
                    "是否把「头顶玩家名称」改写成「【职业】昵称」，例如「Rhys」→「【先驱】Rhys」。\n" +
                    "「【职业】」用该玩家进入游戏时的皮肤色着色；「昵称」维持原版颜色不变。\n" +
                    "⚠ 头顶名称是**每个客户端本地**的 UI，因此本开关只影响**本机屏幕**上看到的名字：\n" +
                    "   · 主机：显示本局账本里的职业；\n" +
                    "   · 装了本模组或附属模组的客机：显示主机广播过来的职业（见「职业显示-网络同步」）；\n" +
                    "   · 未装任何模组的客机：看不到任何前缀（仍显示原版昵称）。\n" +
                    "默认 true。");

                ReclassEnabled = BindL(config, "通用", "转职-启用", true,
                    "转职机制总开关。true=玩家食用下方「转职-触发物品」后可更换职业；false=完全关闭。\n" +
                    "转职会在「当前未占满名额的其他职业」中按权重随机重新分配；\n" +
                    "每名玩家每局最多成功转职的次数由下方「转职-次数」决定；\n" +
                    "若没有可转的职业（其余职业名额都已满）则本次不生效、不消耗次数。");

                ReclassItem = BindL(config, "通用", "转职-触发物品", "Mushroom Glow",
                    "食用哪种物品可触发转职（填物品预制体名）。默认 Mushroom Glow = 诡异菇。\n" +
                    "填错或留空则转职机制不会触发。");

                ReclassCount = BindL(config, "通用", "转职-次数", 1,
                    "每名玩家每局最多可成功转职的次数（默认 1）。\n" +
                    "每次成功转职消耗 1 次；没有可转职业时不消耗次数。\n" +
                    "设为 0 等价于关闭转职。每局开始时重置。");

                NightHeatEnabled = BindL(config, "通用", "夜晚抵消寒冷", true,
                    "是否抵消「天阶 5 及以上难度」夜晚的寒冷（夜晚每 5 秒 +2.5 寒冷）。\n" +
                    "原理：该夜寒由原版在**每个玩家自己的客户端上**结算，主机无法直接关闭，\n" +
                    "因此改为由主机周期性给所有存活玩家 +「炎热」——原版里炎热与寒冷互为抵消。\n" +
                    "仅在「夜晚 + 天阶>=5（或自定义局开启冷夜）+ 尚未走完 3 个检查点」时生效，条件与原版一致。\n" +
                    "默认 true（开启）。设为 false 恢复原版夜寒。");

                NightHeatIntervalSeconds = BindL(config, "通用", "夜晚抵消寒冷-间隔", 5f,
                    "每隔多少秒下发一次「炎热」（秒）。默认 5，与原版夜寒的积累节奏一致。\n" +
                    "设为 0 或负数关闭本效果。");

                // The interval and the amount together set the heat rate. At the defaults, 0.025
                // every 5 s is 0.005 per second, the cold rate the description gives. Raising the
                // interval to 10 s without raising the amount to 0.05 would offset only half of
                // the cold.
                NightHeatAmount = BindL(config, "通用", "夜晚抵消寒冷-量", 0.025f,
                    "每次下发的「炎热」量（0.025 = 2.5 点）。\n" +
                    "默认 0.025：满夜时原版正好每 5 秒 +2.5 寒冷（0.005/秒），因此该默认值可完全抵消。\n" +
                    "若同时受其它寒冷来源影响，可适当调大。");
            }
        }

        // ------------------------------------------------------------
        // 先驱 (Explorer)
        // ------------------------------------------------------------
        public class ExplorerConfig
        {
            /// <summary>
            /// The first four entries mirror RoleConfig's, with the same keys and defaults (true,
            /// 1, 0, 10), so they read the same stored values under the same section. The role's
            /// item pool and metabolism settings follow.
            /// </summary>
            public ConfigEntry<bool> Enabled { get; private set; }
            public ConfigEntry<int> MaxPlayers { get; private set; }
            public ConfigEntry<int> MinPlayers { get; private set; }
            public ConfigEntry<int> Weight { get; private set; }

            /// <summary>
            /// The backpack count and the six item weights form one draw. The default weights total
            /// 10+7+2+2+2+1 = 24, so if each of the four draws is proportional to weight, a rope
            /// spool has 10/24 ≈ 42% per draw and an AntiZooka 1/24 ≈ 4%.
            /// </summary>
            public ConfigEntry<int> BackpackItemCount { get; private set; }
            public ConfigEntry<int> RopeSpoolWeight { get; private set; }
            public ConfigEntry<int> ClimbingSpikeWeight { get; private set; }
            public ConfigEntry<int> ScoutCookiesWeight { get; private set; }
            public ConfigEntry<int> ChainShooterWeight { get; private set; }
            public ConfigEntry<int> RescueHookWeight { get; private set; }
            public ConfigEntry<int> AntiZookaWeight { get; private set; }

            /// <summary>
            /// At the defaults, 0.025 hunger every 20 s adds 0.075 per minute, shown as 7.5 points.
            /// </summary>
            public ConfigEntry<float> HungerIntervalSeconds { get; private set; }
            public ConfigEntry<float> HungerPerTick { get; private set; }

            /// <summary>
            /// Timed apart from the hunger interval. At the defaults, one sprint every 40 s comes
            /// once per two hunger ticks.
            /// </summary>
            public ConfigEntry<float> SprintIntervalSeconds { get; private set; }

            /// <summary>
            /// On the same 0–1 scale as the hunger amounts, where 0.25 is shown as 25 points.
            /// </summary>
            public ConfigEntry<float> DrowsyClearAmount { get; private set; }

            public void Initialize(ConfigFile config)
            {
                Enabled = BindL(config, "先驱", "启用职业", true,
                    "是否启用先驱职业。");
                MaxPlayers = BindL(config, "先驱", "最大人数", 1,
                    "先驱最多分配给几名玩家。设为 0 表示不限制。");
                MinPlayers = BindL(config, "先驱", "最小人数", 0,
                    "先驱最少分配给几名玩家。人数不足时会优先补齐该职业。");
                Weight = BindL(config, "先驱", "抽取权重", 10,
                    "随机分配时先驱被抽中的权重。");

                BackpackItemCount = BindL(config, "先驱", "背包物品数", 4,
                    "开路：每次进入新关卡时直接装备到该玩家身上的背包内装入几件物品（背包容量 4）。\n" +
                    "物品在下方物品池中按权重「独立随机」抽取，允许重复。");
                RopeSpoolWeight = BindL(config, "先驱", "物品权重-绳索", 10,
                    "物品池权重：绳索 RopeSpool。");
                ClimbingSpikeWeight = BindL(config, "先驱", "物品权重-岩钉", 7,
                    "物品池权重：岩钉 ClimbingSpike。");
                ScoutCookiesWeight = BindL(config, "先驱", "物品权重-童军饼干", 2,
                    "物品池权重：童军饼干 ScoutCookies。");
                ChainShooterWeight = BindL(config, "先驱", "物品权重-锁链发射器", 2,
                    "物品池权重：锁链发射器 ChainShooter。");
                RescueHookWeight = BindL(config, "先驱", "物品权重-救援抓钩", 2,
                    "物品池权重：救援抓钩 RescueHook。");
                AntiZookaWeight = BindL(config, "先驱", "物品权重-反重力炮", 1,
                    "物品池权重：反重力炮 AntiZooka。");

                HungerIntervalSeconds = BindL(config, "先驱", "高代谢-饥饿间隔", 20f,
                    "高代谢：每隔多少秒给先驱注入一次饥饿（秒）。默认 20。\n" +
                    "该注入会直接生效并清空原版的饥饿累积器，因此会「覆盖替换」游戏默认的饥饿自然增长。");
                HungerPerTick = BindL(config, "先驱", "高代谢-每次饥饿", 0.025f,
                    "高代谢：每次注入的饥饿量。0.025 = 显示 2.5 点（引擎最小有效步长）。");

                SprintIntervalSeconds = BindL(config, "先驱", "高代谢-加速间隔", 40f,
                    "高代谢：每隔多少秒让先驱获得一次加速（秒）。默认 40。\n" +
                    "加速通过让先驱「饮用」一瓶能量饮料实现；时长由游戏内能量饮料自身决定（约 10 秒），\n" +
                    "仅房主安装时无法改写该时长，实际值会打印到日志。");

                DrowsyClearAmount = BindL(config, "先驱", "高代谢-加速后清除困倦", 0.25f,
                    "高代谢：加速效果结束时，为先驱清除的困倦值（0.25 = 25 点）。\n" +
                    "即抵消饮用能量饮料在加速结束时会附加的困倦效果。设为 0 关闭。");
            }
        }

        // ------------------------------------------------------------
        // 领袖 (Leader)
        // ------------------------------------------------------------
        public class LeaderConfig
        {
            /// <summary>
            /// Leader's entries fall into groups marked by the description prefixes: periodic
            /// inspire, drowsy clearing, fate at start, statue outcomes, morale on death, divine
            /// reward and revival cap. The base four again match RoleConfig's keys and defaults.
            /// </summary>
            public ConfigEntry<bool> Enabled { get; private set; }
            public ConfigEntry<int> MaxPlayers { get; private set; }
            public ConfigEntry<int> MinPlayers { get; private set; }
            public ConfigEntry<int> Weight { get; private set; }

            /// <summary>
            /// The inspire interval, radius and three amounts act as one pulse, by default every
            /// 180 s within 30 m.
            /// </summary>
            public ConfigEntry<float> InspireIntervalSeconds { get; private set; }
            public ConfigEntry<float> InspireRadius { get; private set; }
            public ConfigEntry<float> InspireExtraStamina { get; private set; }
            public ConfigEntry<float> InspireHungerAmount { get; private set; }
            public ConfigEntry<float> InspireHealAmount { get; private set; }

            // 「清醒」的独立计时（与上面的号召相互独立：体力/饥饿/损伤每 3 分钟一次，困倦每 1 分钟一次）
            public ConfigEntry<float> InspireDrowsyIntervalSeconds { get; private set; }
            /// <summary>
            /// The drowsy pulse has its own radius, 20 m by default against 30 m for the main
            /// pulse, so a player can be in range of one but not the other.
            /// </summary>
            public ConfigEntry<float> InspireDrowsyRadius { get; private set; }
            public ConfigEntry<float> InspireDrowsyClearAmount { get; private set; }

            /// <summary>
            /// Start-of-run amounts on the 0–1 scale: 0.2 curse and 0.2 petrify, shown as 20 points
            /// each, plus 0.3 extra stamina.
            /// </summary>
            public ConfigEntry<float> InitCurseAmount { get; private set; }
            public ConfigEntry<float> InitPetrifyAmount { get; private set; }
            public ConfigEntry<float> InitExtraStamina { get; private set; }

            /// <summary>
            /// These amounts scale with head counts. At the defaults, with one player dead, three
            /// others alive and CurseReduceIncludeLeader false, the descriptions give +0.05 curse
            /// and +0.1 petrify for the death, and 3 × 0.025 = 0.075 curse removed for the living.
            /// </summary>
            public ConfigEntry<float> CursePerDeath { get; private set; }
            public ConfigEntry<float> PetrifyPerDeath { get; private set; }
            public ConfigEntry<float> CurseReducePerAlive { get; private set; }
            /// <summary>
            /// When true, the leader counts as one more survivor, so in the example above the
            /// removal becomes 4 × 0.025 = 0.1.
            /// </summary>
            public ConfigEntry<bool> CurseReduceIncludeLeader { get; private set; }

            /// <summary>
            /// Per the descriptions, each morale amount is applied to every living player when the
            /// leader dies.
            /// </summary>
            public ConfigEntry<float> MoraleCurseAmount { get; private set; }
            public ConfigEntry<float> MoraleExtraStamina { get; private set; }
            public ConfigEntry<float> MoralePetrifyAmount { get; private set; }

            /// <summary>
            /// An int count, 1 by default; per its description, 0 turns the reward off.
            /// </summary>
            public ConfigEntry<int> DivineExtraMystical { get; private set; }
            /// <summary>
            /// A comma-separated list whose entries may themselves contain spaces and hyphens, as
            /// "Anti-Rope Spool" and "Cursed Skull" in the default show. The comma is therefore the
            /// only separator in the value.
            /// </summary>
            public ConfigEntry<string> DivineItemPool { get; private set; }

            /// <summary>
            /// 复活后继承死亡瞬间石化值的「上限」（0~100）。
            /// 例：死亡时石化 100 → 复活后石化 = 90；死亡时石化 20 → 复活后石化 = 20。
            /// 该上限用于防止「满石化死亡 → 复活即满石化 → 无限死亡」的循环。
            /// </summary>
            public ConfigEntry<int> RevivePetrifyCap { get; private set; }

            public void Initialize(ConfigFile config)
            {
                Enabled = BindL(config, "领袖", "启用职业", true,
                    "是否启用领袖职业。");
                MaxPlayers = BindL(config, "领袖", "最大人数", 1,
                    "领袖最多分配给几名玩家。设为 0 表示不限制。");
                MinPlayers = BindL(config, "领袖", "最小人数", 0,
                    "领袖最少分配给几名玩家。人数不足时会优先补齐该职业。默认 0（不强制）。");
                Weight = BindL(config, "领袖", "抽取权重", 10,
                    "随机分配时领袖被抽中的权重。");

                InspireIntervalSeconds = BindL(config, "领袖", "号召-触发间隔", 180f,
                    "领袖号召：自动触发的间隔（秒），默认 180 = 3 分钟。每次触发对半径内所有人（含领袖自己）加额外体力、恢复饥饿与损伤。");
                InspireRadius = BindL(config, "领袖", "号召-作用半径", 30f,
                    "领袖号召：作用半径（米）。");
                InspireExtraStamina = BindL(config, "领袖", "号召-额外体力", 0.25f,
                    "领袖号召：额外体力（0.25 = 25）。");
                InspireHungerAmount = BindL(config, "领袖", "号召-恢复饥饿", 0.1f,
                    "领袖号召：恢复的饥饿值（0.1 = 10 点）。");
                InspireHealAmount = BindL(config, "领袖", "号召-恢复损伤", 0.05f,
                    "领袖号召：每次触发为半径内所有人（含领袖自己）恢复的损伤（0.05 = 5 点）。设为 0 关闭。");
                InspireDrowsyIntervalSeconds = BindL(config, "领袖", "号召-困倦间隔", 60f,
                    "领袖号召·清醒：单独计时的困倦清除间隔（秒），默认 60 = 1 分钟。\n" +
                    "与上方「号召-触发间隔」相互独立（体力/饥饿/损伤按 3 分钟一次，困倦按 1 分钟一次）。");
                InspireDrowsyRadius = BindL(config, "领袖", "号召-困倦半径", 20f,
                    "领袖号召·清醒：作用半径（米），默认 20。");
                InspireDrowsyClearAmount = BindL(config, "领袖", "号召-清除困倦", 0.3f,
                    "领袖号召·清醒：每次为半径内所有人（含领袖自己）清除的困倦（0.30 = 30 点）。");

                InitCurseAmount = BindL(config, "领袖", "宿命-初始诅咒", 0.2f,
                    "宿命：开局初始诅咒（0.20 = 20 点）。");
                InitPetrifyAmount = BindL(config, "领袖", "宿命-初始石化", 0.2f,
                    "宿命：开局初始石化（0.20 = 20 点）。");
                InitExtraStamina = BindL(config, "领袖", "宿命-初始额外体力", 0.3f,
                    "宿命：开局初始额外体力（0.30 = 30 点）。");

                CursePerDeath = BindL(config, "领袖", "圣洁-每死亡者诅咒", 0.05f,
                    "圣洁：使用古老雕像时，每有 1 人死亡则领袖增加的诅咒（0.05 = 5 点）。");
                PetrifyPerDeath = BindL(config, "领袖", "圣洁-每死亡者石化", 0.1f,
                    "圣洁：使用古老雕像时，每有 1 人死亡则领袖增加的石化（0.10 = 10 点）。");
                CurseReducePerAlive = BindL(config, "领袖", "圣洁-每存活者消除诅咒", 0.025f,
                    "圣洁：使用古老雕像时，每有 1 人存活则领袖消除的诅咒（0.025 = 2.5 点）。\n" +
                    "存活人数是否含领袖本人，由下方「圣洁-存活计数含领袖」决定。\n" +
                    "注意：游戏状态的「最小步长」为 0.025（STATUS_INCREMENT），低于该值不会生效，\n" +
                    "0.025（= 显示 2.5 点）即引擎允许的最小有效变动量。");
                CurseReduceIncludeLeader = BindL(config, "领袖", "圣洁-存活计数含领袖", false,
                    "圣洁：计算「每有 1 人存活则领袖消除诅咒」时，存活人数是否把领袖本人也计入。\n" +
                    "false（默认）= 不含领袖本人；true = 含领袖本人（即领袖活着时自己多消一份）。");

                MoraleCurseAmount = BindL(config, "领袖", "士气-诅咒", 0.1f,
                    "士气：领袖死亡时，对每名存活玩家施加的诅咒（0.10 = 10 点）；领袖复活时等量消除。");
                MoraleExtraStamina = BindL(config, "领袖", "士气-额外体力", 0.3f,
                    "士气：领袖死亡时，对每名存活玩家施加的额外体力（0.30 = 30 点）。");
                MoralePetrifyAmount = BindL(config, "领袖", "士气-石化", 0.1f,
                    "士气：领袖死亡时，对每名存活玩家施加的石化（0.10 = 10 点）；领袖复活时等量消除。\n" +
                    "另外领袖死亡时，存活玩家还会获得一次持续约 10 秒的加速（能量饮料效果）。");

                DivineExtraMystical = BindL(config, "领袖", "神启-额外神秘物品", 1,
                    "神启：全员存活时使用古老雕像，为领袖额外发放的神秘物品数量。\n" +
                    "优先直接塞进领袖的 3 个物品栏空位；三个物品栏都满时改为在篝火附近生成并固定（不会滚落）。设为 0 关闭。");
                DivineItemPool = BindL(config, "领袖", "神启-物品池", "BookOfBones,PandorasBox,ScoutEffigy,Lantern_Faerie,Bugle_Magic,Cure-All,RitualDagger,AntiZooka,Anti-Rope Spool,RopeShooterAnti,AncientIdol,Cursed Skull",
                    "神启：额外神秘物品的「白名单」物品池（英文逗号分隔的预制体名，从名单中等概率随机抽取）。\n" +
                    "默认只包含真正的神秘物品；留空则会退化为「按原版 Mystical 标签筛选」，\n" +
                    "该筛选会把未实装物品（例如 ClimbingChalk）也算进来，不建议留空。");

                RevivePetrifyCap = BindL(config, "领袖", "复活继承-石化上限", 90,
                    "领袖复活后继承死亡瞬间的石化值，但最高只继承到该值（0~100）。\n" +
                    "例：死亡时石化 100 → 复活后石化 = 90；死亡时石化 20 → 复活后石化 = 20。\n" +
                    "该上限用于防止「满石化死亡 → 复活即满石化 → 无限死亡循环」。");
            }
        }

        // ------------------------------------------------------------
        // 补给者 (Logistician)
        // ------------------------------------------------------------
        public partial class LogisticianConfig
        {
            /// <summary>
            /// Same four base entries and defaults as RoleConfig, followed by airdrop, starting
            /// gear, fate and revival settings.
            /// </summary>
            public ConfigEntry<bool> Enabled { get; private set; }
            public ConfigEntry<int> MaxPlayers { get; private set; }
            public ConfigEntry<int> MinPlayers { get; private set; }
            public ConfigEntry<int> Weight { get; private set; }

            /// <summary>
            /// The default of 300 s with a count of 1 gives one item every five minutes.
            /// </summary>
            public ConfigEntry<float> AirdropIntervalSeconds { get; private set; }
            public ConfigEntry<int> AirdropCount { get; private set; }
            /// <summary>
            /// Pool and blacklist are both comma-separated prefab names and both default to empty.
            /// Per the descriptions, an empty pool widens the draw to every item not on the
            /// blacklist.
            /// </summary>
            public ConfigEntry<string> AirdropPool { get; private set; }
            public ConfigEntry<string> AirdropBlacklist { get; private set; }

            /// <summary>
            /// At the defaults, one item is drawn with weights 10 to 1, so a jetpack turns up with
            /// chance 1/11, about 9%, if the draw is proportional to weight.
            /// </summary>
            public ConfigEntry<int> InitialBackpacks { get; private set; }
            public ConfigEntry<int> BackpackWeight { get; private set; }
            public ConfigEntry<int> JetpackWeight { get; private set; }

            /// <summary>
            /// Half of Leader's start amounts: 0.1 curse and 0.1 petrify, shown as 10 points each.
            /// </summary>
            public ConfigEntry<float> InitCurseAmount { get; private set; }
            public ConfigEntry<float> InitPetrifyAmount { get; private set; }

            /// <summary>
            /// The default of 20 here equals 0.2 on the float scale used by the fate amounts above.
            /// </summary>
            public ConfigEntry<int> RevivePetrifyFixed { get; private set; }

            public void Initialize(ConfigFile config)
            {
                Enabled = BindL(config, "补给者", "启用职业", true,
                    "是否启用补给者职业。");
                MaxPlayers = BindL(config, "补给者", "最大人数", 1,
                    "补给者最多分配给几名玩家。设为 0 表示不限制。");
                MinPlayers = BindL(config, "补给者", "最小人数", 0,
                    "补给者最少分配给几名玩家。人数不足时会优先补齐该职业。");
                Weight = BindL(config, "补给者", "抽取权重", 10,
                    "随机分配时补给者被抽中的权重。");

                AirdropIntervalSeconds = BindL(config, "补给者", "空投-间隔", 300f,
                    "空投：每隔多少秒给补给者空投一次物品（秒）。默认 300。");
                AirdropCount = BindL(config, "补给者", "空投-数量", 1,
                    "空投：每次空投的物品数量。默认 1。");
                AirdropPool = BindL(config, "补给者", "空投-物品池", "",
                    "空投：物品池（英文逗号分隔的预制体名，从名单中等概率随机抽取）。\n" +
                    "留空则从所有不在「空投-黑名单」中的物品里抽取。");
                AirdropBlacklist = BindL(config, "补给者", "空投-黑名单", "",
                    "空投：黑名单（英文逗号分隔的预制体名），名单内的物品永远不会被空投。");

                InitialBackpacks = BindL(config, "补给者", "开局-背包数", 1,
                    "开局：发放给补给者的物品件数。每件按下方两个权重在「背包 / 喷气背包」之间随机抽取。");
                BackpackWeight = BindL(config, "补给者", "开局-背包权重", 10,
                    "开局：抽中「背包」的权重。默认 10。");
                JetpackWeight = BindL(config, "补给者", "开局-喷气背包权重", 1,
                    "开局：抽中「喷气背包」的权重。默认 1。");

                InitCurseAmount = BindL(config, "补给者", "宿命-初始诅咒", 0.1f,
                    "宿命：开局初始诅咒（0.10 = 10 点）。");
                InitPetrifyAmount = BindL(config, "补给者", "宿命-初始石化", 0.1f,
                    "宿命：开局初始石化（0.10 = 10 点）。");

                // Like Leader's RevivePetrifyCap this is on the 0~100 display scale, but it is not
                // a cap: petrification after revival is set to exactly this value.
                RevivePetrifyFixed = BindL(config, "补给者", "复活-固定石化", 20,
                    "补给者复活后，石化值固定设为该值（0~100）。默认 20。");
            }
        }

        // ------------------------------------------------------------
        // 其他职业（只有基础设置：启用 / 人数 / 权重）
        // ------------------------------------------------------------
        public abstract class RoleConfig
        {
            /// <summary>
            /// The Chinese section name passed in by each subclass. It names the config section and
            /// is spliced into the default descriptions.
            /// </summary>
            private readonly string section;

            /// <summary>
            /// Protected so that only subclasses construct it, each fixing its section in its own
            /// constructor.
            /// </summary>
            protected RoleConfig(string section)
            {
                this.section = section;
            }

            /// <summary>
            /// Null until Initialize runs. Every subclass shown uses exactly these four entries and
            /// declares none of its own.
            /// </summary>
            public ConfigEntry<bool> Enabled { get; private set; }
            public ConfigEntry<int> MaxPlayers { get; private set; }
            public ConfigEntry<int> MinPlayers { get; private set; }
            public ConfigEntry<int> Weight { get; private set; }

            /// <summary>
            /// Has the same Initialize(ConfigFile) shape as the hand-written holders, though no
            /// shared interface ties them, so ModConfig.Initialize calls each by name. The four
            /// keys are identical in every subclass, and the section alone keeps them apart in the
            /// file.
            /// </summary>
            public void Initialize(ConfigFile config)
            {
                // Descriptions are built by joining the Chinese section into Chinese text before
                // localization, e.g. "是否启用" + "医生" + "职业".
                Enabled = BindL(config, section, "启用职业", true,
                    "是否启用" + section + "职业。");
                MaxPlayers = BindL(config, section, "最大人数", 1,
                    section + "最多分配给几名玩家。设为 0 表示不限制。");
                MinPlayers = BindL(config, section, "最小人数", 0,
                    section + "最少分配给几名玩家。人数不足时会优先补齐该职业。");
                Weight = BindL(config, section, "抽取权重", 10,
                    "随机分配时" + section + "被抽中的权重。");
            }
        }

        /// <summary>
        /// Adding a role of this kind needs three things in this file: a subclass naming its
        /// section, a static property holding an instance, and a call in ModConfig.Initialize.
        /// Leaving out the call leaves the role's entries null.
        /// </summary>
        public class DoctorConfig : RoleConfig { public DoctorConfig() : base("医生") { } }
        public class AssassinConfig : RoleConfig { public AssassinConfig() : base("刺客") { } }
        public class PandoraConfig : RoleConfig { public PandoraConfig() : base("潘多拉") { } }
        public class NecromancerConfig : RoleConfig { public NecromancerConfig() : base("死灵法师") { } }
        public class MConfig : RoleConfig { public MConfig() : base("M") { } }
        public class SavageConfig : RoleConfig { public SavageConfig() : base("野蛮人") { } }
        public class ScoutConfig : RoleConfig { public ScoutConfig() : base("童军") { } }
        public class StandardBearerConfig : RoleConfig { public StandardBearerConfig() : base("旗手") { } }
        public class DancerConfig : RoleConfig { public DancerConfig() : base("舞者") { } }
        public class DaihaoConfig : RoleConfig { public DaihaoConfig() : base("代号") { } }
        public class SaintConfig : RoleConfig { public SaintConfig() : base("圣人") { } }
        public class MageConfig : RoleConfig { public MageConfig() : base("法师") { } }
        public class ChallengerConfig : RoleConfig { public ChallengerConfig() : base("挑战者") { } }
        public class MasterChefConfig : RoleConfig { public MasterChefConfig() : base("厨神") { } }
        public class CookConfig : RoleConfig { public CookConfig() : base("厨师") { } }
        public class PacifistConfig : RoleConfig { public PacifistConfig() : base("和平主义者") { } }
        public class HamsterConfig : RoleConfig { public HamsterConfig() : base("仓鼠") { } }
        public class FirefighterConfig : RoleConfig { public FirefighterConfig() : base("消防员") { } }
        public class NarcissistConfig : RoleConfig { public NarcissistConfig() : base("自恋狂") { } }
        public class LoneWolfConfig : RoleConfig { public LoneWolfConfig() : base("独狼") { } }
        public class GunnerConfig : RoleConfig { public GunnerConfig() : base("枪手") { } }
        public class BandConfig : RoleConfig { public BandConfig() : base("乐队") { } }
        public class MilesSoulConfig : RoleConfig { public MilesSoulConfig() : base("迈尔斯之魂") { } }
        public class QuConfig : RoleConfig { public QuConfig() : base("曲") { } }
        public class AstronautConfig : RoleConfig { public AstronautConfig() : base("宇航员") { } }
        public class LangwangConfig : RoleConfig { public LangwangConfig() : base("狼王") { } }

        // ------------------------------------------------------------
        // 程序员 (Programmer)
        // ------------------------------------------------------------
        public partial class ProgrammerConfig
        {
            /// <summary>
            /// Starts with the same four base entries as the other hand-written roles, followed by
            /// groups for bugs, overflow, night owl, cheat cleaning and cheat copy.
            /// </summary>
            public ConfigEntry<bool> Enabled { get; private set; }
            public ConfigEntry<int> MaxPlayers { get; private set; }
            public ConfigEntry<int> MinPlayers { get; private set; }
            public ConfigEntry<int> Weight { get; private set; }

            /// <summary>
            /// The bug group pairs each of three kinds with an item-name string and an int weight;
            /// only tick and scorpion also carry a float poison amount.
            /// </summary>
            public ConfigEntry<float> BugIntervalSeconds { get; private set; }
            public ConfigEntry<string> BugTickItem { get; private set; }
            public ConfigEntry<int> BugTickWeight { get; private set; }
            public ConfigEntry<string> BugScorpionItem { get; private set; }
            public ConfigEntry<int> BugScorpionWeight { get; private set; }
            public ConfigEntry<string> BugWormItem { get; private set; }
            public ConfigEntry<int> BugWormWeight { get; private set; }
            public ConfigEntry<float> BugTickPoison { get; private set; }
            public ConfigEntry<float> BugScorpionPoison { get; private set; }

            /// <summary>
            /// Each group from here on starts with its own bool entry alongside its float values.
            /// </summary>
            public ConfigEntry<bool> OverflowEnabled { get; private set; }
            public ConfigEntry<float> OverflowLimit { get; private set; }

            public ConfigEntry<bool> NightOwlEnabled { get; private set; }
            public ConfigEntry<float> NightOwlIntervalSeconds { get; private set; }

            public ConfigEntry<bool> CheatEnabled { get; private set; }
            public ConfigEntry<float> CheatCleanIntervalSeconds { get; private set; }
            public ConfigEntry<float> CheatSoloRadius { get; private set; }
            public ConfigEntry<float> CheatCleanAmount { get; private set; }
            /// <summary>
            /// Held as a single string rather than a collection type.
            /// </summary>
            public ConfigEntry<string> CheatCleanTypes { get; private set; }

            /// <summary>
            /// The copy settings have their own switch, interval and duration, apart from the
            /// cleaning settings above, plus a bool for notification.
            /// </summary>
            public ConfigEntry<bool> CheatCopyEnabled { get; private set; }
            public ConfigEntry<float> CheatCopyIntervalSeconds { get; private set; }
            public ConfigEntry<float> CheatCopyDurationSeconds { get; private set; }
            public ConfigEntry<bool> CheatCopyNotify { get; private set; }
        }
    }
}
