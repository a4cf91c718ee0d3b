/*
 * Registers the Programmer role's settings on the given ConfigFile under the one section "程序员" by
 * calling ModConfig.BindL, and stores each returned entry in a ProgrammerConfig property. The
 * settings cover role assignment (enable, player limits, draw weight), periodic insect grants,
 * extra-stamina overflow, a night-time timer and two cheat features. Initialize sets all of these
 * properties, so they should be read only after it has run.
 */
#nullable enable
using BepInEx.Configuration;

namespace RollOfTheScout
{
    public static partial class ModConfig
    {
        public partial class ProgrammerConfig
        {
            public void Initialize(ConfigFile config)
            {
                // 基础（与其他职业同型）
                Enabled = ModConfig.BindL<bool>(config, "程序员", "启用职业", true,
                    "是否启用程序员职业。");
                // Per its description, a value of 0 lifts the cap. MinPlayers can be set higher
                // than MaxPlayers, and nothing here checks for that.
                MaxPlayers = ModConfig.BindL<int>(config, "程序员", "最大人数", 1,
                    "程序员最多分配给几名玩家。设为 0 表示不限制。默认 1。");
                MinPlayers = ModConfig.BindL<int>(config, "程序员", "最小人数", 0,
                    "程序员最少分配给几名玩家。人数不足时会优先补齐该职业。");
                Weight = ModConfig.BindL<int>(config, "程序员", "抽取权重", 10,
                    "随机分配时程序员被抽中的权重。默认 10。");

                // BUG（周期获得昆虫）
                BugIntervalSeconds = ModConfig.BindL<float>(config, "程序员", "BUG-间隔", 180f,
                    "【BUG】每隔多少秒获得一个随机昆虫（秒）。默认 180。设为 0 关闭发放。");

                // Each insect has an item-name entry paired with a weight entry. With the
                // defaults, the weights 70 + 20 + 10 add up to 100.
                BugTickItem = ModConfig.BindL<string>(config, "程序员", "BUG-蜱虫物品", "Bugfix",
                    "【BUG】「蜱虫」的物品预制体名。默认 Bugfix。");
                BugTickWeight = ModConfig.BindL<int>(config, "程序员", "BUG-蜱虫权重", 70,
                    "【BUG】抽中「蜱虫」的权重。默认 70。");

                BugScorpionItem = ModConfig.BindL<string>(config, "程序员", "BUG-蝎子物品", "Scorpion",
                    "【BUG】「蝎子」的物品预制体名。默认 Scorpion。");
                BugScorpionWeight = ModConfig.BindL<int>(config, "程序员", "BUG-蝎子权重", 20,
                    "【BUG】抽中「蝎子」的权重。默认 20。");

                BugWormItem = ModConfig.BindL<string>(config, "程序员", "BUG-早起虫儿物品", "EarlyWorm",
                    "【BUG】「早起虫儿」的物品预制体名。默认 EarlyWorm。");
                BugWormWeight = ModConfig.BindL<int>(config, "程序员", "BUG-早起虫儿权重", 10,
                    "【BUG】抽中「早起虫儿」的权重。默认 10。");

                // Poison amounts use a 0–1 scale, which the description maps to points by
                // multiplying by 100. For example, 0.25 becomes 25 points.
                BugTickPoison = ModConfig.BindL<float>(config, "程序员", "BUG-蜱虫中毒", 0.10f,
                    "【BUG】抽中「蜱虫」时立刻增加的中毒值（0.10 = 10 点）。默认 0.10。设为 0 关闭。");
                BugScorpionPoison = ModConfig.BindL<float>(config, "程序员", "BUG-蝎子中毒", 0.25f,
                    "【BUG】抽中「蝎子」时立刻增加的中毒值（0.25 = 25 点）。默认 0.25。设为 0 关闭。");

                // 溢出（额外体力封顶→取模）
                OverflowEnabled = ModConfig.BindL<bool>(config, "程序员", "溢出-启用", true,
                    "【溢出】是否启用。默认 true。");
                OverflowLimit = ModConfig.BindL<float>(config, "程序员", "溢出-上限", 100f,
                    "【溢出】额外体力达到该值后不再封顶、而是取模（100 = 满，与游戏内额外体力上限一致）。默认 100。\n" +
                    "例：额外体力 95 时吃下本会 +10 额外体力的食物，(95+10) mod 100 = 5，额外体力变为 5。");

                // 熬夜（夜晚获得能量饮料效果）
                NightOwlEnabled = ModConfig.BindL<bool>(config, "程序员", "熬夜-启用", true,
                    "【熬夜】是否启用。默认 true。");
                NightOwlIntervalSeconds = ModConfig.BindL<float>(config, "程序员", "熬夜-间隔", 60f,
                    "【熬夜】每隔多少秒检测一次（秒）。默认 60。\n检测时若为「夜晚」（DayNightManager.isDay < 0.5），则获得一次能量饮料效果；\n加速结束后**不会**额外清除因此产生的困倦。设为 0 关闭。");

                // 开挂
                CheatEnabled = ModConfig.BindL(config, "程序员", "开挂-启用", true,
                    "【开挂】是否启用。默认 true。");
                CheatCleanIntervalSeconds = ModConfig.BindL(config, "程序员", "开挂-检测间隔", 10f,
                    "【开挂·无队友】每隔多少秒检测一次（秒）。默认 10。\n检测时若自身「无队友半径」内没有其他玩家，则随机削减自身 1 项负面状态。设为 0 关闭。");
                CheatSoloRadius = ModConfig.BindL(config, "程序员", "开挂-无队友半径", 30f,
                    "【开挂·无队友】判定「没有其他玩家」的半径（米）。默认 30。");
                CheatCleanAmount = ModConfig.BindL(config, "程序员", "开挂-削减量", 0.025f,
                    "【开挂·无队友】每次随机削减 1 项负面状态的值（0.025 = 2.5 点）。默认 0.025。设为 0 关闭。");
                // The negative statuses are kept as a single comma-separated string, not as a
                // list. Each name has to be spelled like a STATUSTYPE name, according to the
                // description.
                CheatCleanTypes = ModConfig.BindL(config, "程序员", "开挂-负面状态", "Injury,Spores,Poison,Drowsy,Cold,Hot",
                    "【开挂·无队友】可被随机削减的负面状态（STATUSTYPE 名，英文逗号分隔）。\n" +
                    "默认：损伤 / 孢子 / 中毒 / 睡眠 / 寒冷 / 炎热。");

                CheatCopyEnabled = ModConfig.BindL(config, "程序员", "开挂-复制启用", true,
                    "【开挂·复制】是否启用。默认 true。");
                CheatCopyIntervalSeconds = ModConfig.BindL(config, "程序员", "开挂-复制间隔", 180f,
                    "【开挂·复制】每隔多少秒检测一次（秒）。默认 180。\n检测时若自身「没有任何负面状态」（见「开挂-负面状态」），\n则复制在场随机一名其他玩家当前职业的随机 1 个职业效果，持续「开挂-复制时长」秒。设为 0 关闭。");
                // The default duration of 180 matches the default copy interval of 180. That way,
                // a copied effect lasts until the next check.
                CheatCopyDurationSeconds = ModConfig.BindL(config, "程序员", "开挂-复制时长", 180f,
                    "【开挂·复制】复制到的职业效果生效时长（秒）。默认 180（与复制间隔一致，直到下一次检测）。\n对「加速 / 无限体力」这类有持续时间的 affliction 效果会在窗口内自动续发，\n对一次性效果（发放物品 / 施加状态）只生效一次。设为 0 表示只生效一次、不续发。");
                CheatCopyNotify = ModConfig.BindL(config, "程序员", "开挂-复制提示", true,
                    "【开挂·复制】成功复制到效果时是否在屏幕上显示提示（与法师效果提示同款 Toast）。默认 true。");
            }
        }
    }
}
