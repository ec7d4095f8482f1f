/*
 * Holds a fixed table of UI strings, mostly Chinese, keyed by text identifiers, and looks them up
 * by key. The static constructor fills the table once, before first use, and GetString is the only
 * way to read it; SetText passes a key in and shows the result on a TextMesh. A key that is not in
 * the table comes back unchanged, so a missing entry shows its own identifier on screen instead of
 * failing.
 */
using System.Collections.Generic;
using UnityEngine;

public static class Lang
{
    /// <summary>
    /// Filled only inside the static constructor; no member shown adds or removes entries
    /// afterwards.
    /// </summary>
    private static readonly Dictionary<string, string> texts;
	/// <summary>
	/// Runs once, before the first GetString call. Dictionary.Add throws on a repeated key, so an
	/// entry whose key already exists would abort this constructor, and every later use of Lang
	/// would then fail with a TypeInitializationException; each new key must be unique.
	/// </summary>
	static Lang()
	{
		texts = new Dictionary<string, string>();

        texts.Add("button_Description", "translated test goes here");

        // Keys with a B suffix are separate entries that may hold the same text as their plain
        // counterparts, so each must be edited on its own.
        texts.Add("button_MainMenu_Play", "开始");
        texts.Add("button_MainMenu_Unlock", "解锁");
        texts.Add("button_MainMenu_UnlockB", "解锁");
        texts.Add("button_MainMenu_Achiv_Claim", "收集");
        texts.Add("button_MainMenu_Achiv_Claim_Descr", "点击收集所有奖励!");
        texts.Add("button_MainMenu_Back", "后退");

        texts.Add("button_MainMenu_Achiv", "奖励");
        texts.Add("button_MainMenu_Options", "选项");

        texts.Add("button_MainMenu_PlayF", "需要");
        texts.Add("button_MainMenu_RaceI", "缓冲中");


        texts.Add("button_Pane_GM_Get", "得到");

        texts.Add("button_Pane_GM_Prev", "目前模式");
        texts.Add("button_Pane_GM_PrevR", "完成上个赛道");


        texts.Add("ui_Pane_Garage_Choose", "选择车型");
        texts.Add("ui_Pane_Garage_Rewards", "奖励");
        texts.Add("ui_Pane_Rewards_Your", "你的");
        texts.Add("ui_Pane_Rewards_MapBns", "额外奖励");
        // GetString returns this text as stored, placeholders included; it fills nothing in.
        texts.Add("ui_Pane_Garage_Timer1", "升级 xx:xx:xx, 修理 xx:xx:xx");
        texts.Add("ui_Pane_Garage_Reach", "达到");
        texts.Add("ui_Pane_Garage_UnlockFor", "解锁:");
        texts.Add("ui_Pane_Garage_Repair", "修理");
        texts.Add("ui_Pane_Garage_RepairB", "修理");
        texts.Add("ui_Pane_Garage_Repairing", "修理中");
        texts.Add("ui_Pane_Garage_Respray", "重绘");
        texts.Add("ui_Pane_Garage_TapToBuy", "购买");
        texts.Add("ui_Pane_Garage_TapToSkip", "跳过");
        texts.Add("ui_Pane_Garage_TapToUnlock", "解锁");
        texts.Add("ui_Pane_Garage_Tuning", "升级项目");
        texts.Add("ui_Pane_Garage_NewCar", "你的新豪车!");

        texts.Add("ui_Pane_Garage_Info", "关于");
        texts.Add("ui_Pane_Garage_Str", "强化");
        texts.Add("ui_Pane_Garage_Acc", "加速");
        texts.Add("ui_Pane_Garage_TopSpeed", "最大速度");
        texts.Add("ui_Pane_Garage_Nos", "氮");
        texts.Add("ui_Pane_Garage_NosTank", "氮气箱");
        texts.Add("ui_Pane_GM_NosTank", "氮气箱");

        texts.Add("ui_Pane_O_Gallery", "展厅");
        texts.Add("ui_Pane_O_MusicVol", "音乐调节");
        texts.Add("ui_Pane_O_SndVol", "音量调节");
        texts.Add("ui_Pane_O_Change", "选择");
        texts.Add("ui_Pane_O_Camera", "像素");
        texts.Add("ui_Pane_O_Speed", "速度参数");
        texts.Add("ui_Pane_O_Chapters", "章节");
        texts.Add("ui_Pane_O_Steering", "方向盘控制");
       


        texts.Add("ui_Pane_R_Continue", "继续");
        texts.Add("ui_Pane_R_Tiers", "奖杯级别");
        texts.Add("ui_Pane_R_Car", "豪车");



        texts.Add("ui_Loader_Loading", "加载中");

		
		// Duels
		texts.Add("d_Classic", "传统");
		// Duel mode names, then difficulty levels, then one instruction per mode.
		texts.Add("d_Duel", "对战");
		texts.Add("d_Destruction", "破坏");
		texts.Add("d_Checkpoints", "检查站");
		texts.Add("d_Elimination", "淘汰");
		
		texts.Add("d_Beginner", "初学者");
		texts.Add("d_Standard", "合格者");
		texts.Add("d_Expert", "专家");
		texts.Add("d_Master", "大师");
		
		texts.Add("d_Instruction1", "首个达到终点站");
		texts.Add("d_Instruction2", "超越并摧毁对手");
		texts.Add("d_Instruction3", "穿过检查站");
		texts.Add("d_Instruction4", "只有一个");
		texts.Add("d_Instruction5", "时间为0的时候不要是最后一个");
		
		//achivs
		texts.Add("d_Achiev_Tit_0", "空");
		texts.Add("d_Achiev_txt_0", "空");
		
		// Achievement title and text pairs share a numeric suffix from 0 to 15; a key built with a
		// number outside that range is not found, so for example "d_Achiev_Tit_16" comes back as
		// the literal string "d_Achiev_Tit_16".
		texts.Add("d_Achiev_Tit_1", "完美 I");
		texts.Add("d_Achiev_txt_1", "1 场比赛无伤害");
		
		texts.Add("d_Achiev_Tit_2", "完美 II");
		texts.Add("d_Achiev_txt_2", "3 场比赛无伤害");
		
		texts.Add("d_Achiev_Tit_3", "完美 III");
		texts.Add("d_Achiev_txt_3", "6 场比赛无伤害");
		
		texts.Add("d_Achiev_Tit_4", "完美 IV");
		texts.Add("d_Achiev_txt_4", "12 场比赛无伤害");
		
		texts.Add("d_Achiev_Tit_5", "完美 V");
		texts.Add("d_Achiev_txt_5", "24 场比赛无伤害");
		
		texts.Add("d_Achiev_Tit_6", "金杯收集专业户");
		texts.Add("d_Achiev_txt_6", "得到6座金杯");
		
		texts.Add("d_Achiev_Tit_7", "超级金杯专业户");
		texts.Add("d_Achiev_txt_7", "得到12 座金杯");
		
		texts.Add("d_Achiev_Tit_8", "金杯中男神女神");
		texts.Add("d_Achiev_txt_8", "得到 24 座金杯");
		
		texts.Add("d_Achiev_Tit_9", "土豪金");
		texts.Add("d_Achiev_txt_9", "拥有 3 跑车");
		
		texts.Add("d_Achiev_Tit_10", "更多土豪金!");
		texts.Add("d_Achiev_txt_10", "拥有5 跑车");
		
		texts.Add("d_Achiev_Tit_11", "业余爱好者");
		texts.Add("d_Achiev_txt_11", "完全升级 1 跑车");
		
		texts.Add("d_Achiev_Tit_12", "扳手");
		texts.Add("d_Achiev_txt_12", "完全升级 3 跑车");
		
		texts.Add("d_Achiev_Tit_13", "调音者");
		texts.Add("d_Achiev_txt_13", "完全升级 5 跑车");
		
		texts.Add("d_Achiev_Tit_14", "零钱");
		texts.Add("d_Achiev_txt_14", "赚到 1 000 000 金币");
		
		texts.Add("d_Achiev_Tit_15", "战利品");
		texts.Add("d_Achiev_txt_15", "赚到 3 000 000 金币");
		
		
		texts.Add("d_Map_Tier", "级");
		// Tier types are numbered 0 to 4, and any number past 4 falls through to the key itself in
		// the same way.
		texts.Add("d_Map_TierType0", "传统模式");
		texts.Add("d_Map_TierType1", "首领对战模式");
		texts.Add("d_Map_TierType2", "检查站模式");
		texts.Add("d_Map_TierType3", "破坏模式");
		texts.Add("d_Map_TierType4", "淘汰模式");
		
		texts.Add("d_Tun_Max", "最大");
		texts.Add("d_Tun_Instant", "瞬间");
		
		texts.Add("d_Tun_tanks", "气箱");
		
		
		
		// Popups
		texts.Add("button_Pop_cost", "花费");
        texts.Add("button_Pop_cancel", "取消");
		
		texts.Add("button_Pop_Video", "视频");
		texts.Add("button_Pop_Video_Txt", "抱歉, 该区域暂不支持播放视频");
		texts.Add("button_Pop_Problem", "问题");
		texts.Add("button_Pop_Problem_Txt", "你需要连接网络!");
		
		// These pack names are stored in English; the lookup returns whatever text is stored,
		// whatever its language.
		texts.Add("button_Pop_pack_Bronze", "Bronze VIP Pack");
		texts.Add("button_Pop_pack_Silver", "Silver VIP Pack");
		texts.Add("button_Pop_pack_Gold", "Gold VIP Pack");
		
		texts.Add("button_Pop_pack_Small", "Small Gold Pack");
		texts.Add("button_Pop_pack_Medium ", "Medium Gold Pack");
		texts.Add("button_Pop_pack_Big", "Big Gold Pack");
		texts.Add("button_Pop_pack_Free", "免费金币");
		texts.Add("button_Pop_pack_Repair_txt", "你确定要修理?");
		texts.Add("button_Pop_pack_Skip_txt", "你确定要跳过?");
		texts.Add("button_Pop_pack_SkipB", "跳过");
		texts.Add("button_Pop_pack_Skip", "跳过");
		
		// A value ending in \n puts anything appended after it, such as SetText's aditionalText,
		// on a new line of the TextMesh.
		texts.Add("button_Pop_pack_Unlock_txt", "你想解锁\n");
		texts.Add("button_Pop_pack_Buy", "买");
		texts.Add("button_Pop_pack_BuyB", "买");
		texts.Add("button_Pop_pack_Buy_txt", "你想买\n");
		texts.Add("button_Pop_pack_Unlock2_txt", "你确定要解锁?");
		
		texts.Add("button_Pop_pack_Upgrade", "升级");
		texts.Add("button_Pop_pack_UpgradeB", "升级");
		texts.Add("button_Pop_pack_Upgrade_txt", "你确定你想\n 升级?");
		texts.Add("button_Pop_pack_SkipT", "跳过缓冲时间");
		texts.Add("button_Pop_pack_SkipT_txt", "你确定你想\n 跳过等待时间?");
		
		texts.Add("button_Shop_watVid", "看视频");
		texts.Add("button_Shop_Buy", "买");
		texts.Add("button_Shop_NoAds", "+无广告");

		
		
        //----------
        // Load screen
        //----------
		texts.Add("ui_loader_laps", "圈数:");

		// Label values ending in a colon are prefixes: text appended by SetText follows them
		// directly, with no separator added.
		texts.Add("ui_loader_Instr", "说明:");

		texts.Add("ui_loader_Mode", "模式:");

		texts.Add("ui_loader_Trophy", "你的奖杯:");

		texts.Add("ui_loader_RewRem", "剩余奖励:");
		texts.Add("ui_loader_RewBns", "额外奖励:");
		

		// Race interface
		texts.Add("ui_GP_Lap", "圈数:");
		texts.Add("ui_GP_Elim", "淘汰:");
		texts.Add("ui_GP_TimeOut", "时间耗尽:");
		// These two values end with a space, unlike ui_GP_Lap, so anything appended to them is
		// already separated from the label.
		texts.Add("ui_GP_CheckPoint", "检查站: ");
		texts.Add("ui_GP_Pos", "位置: ");
		
		texts.Add("ui_GP_CheckPoint2", "检查站!");
		texts.Add("ui_GP_Reset", "重置你的车!");
		texts.Add("ui_GP_Time", "时间: ");
		texts.Add("ui_GP_WrngWay", "方向错!");
		
		// RACE SCREEN - Results
		texts.Add("ui_GP_BckMen", "回到主菜单");
		texts.Add("ui_GP_Rsme", "重新开始");
		// The \n splits this heading over two lines.
		texts.Add("ui_GP_FinishedRace", "比赛\n结束!");
		texts.Add("ui_GP_speedKM", "每小时千米");
		texts.Add("ui_GP_speedMPH", "每小时米");
		
		//exit screen
		texts.Add("ui_Ex_TapToCont", "点击继续");
		texts.Add("ui_Ex_Congt", "恭喜! 你得到:");
		texts.Add("ui_Ex_LevelUp", "升级!");
		texts.Add("ui_Ex_Confirm", "你确定\n想退出?");
		texts.Add("ui_Ex_Exit", "退出");
		
		//results
		texts.Add("ui_res_Position", "位置");
		texts.Add("ui_res_Player", "玩家");
		texts.Add("ui_res_Time", "时间");

		texts.Add("ui_res_upgrades", "升级");
		texts.Add("ui_res_rewards", "你的奖励:");
		texts.Add("ui_res_congrats", "恭喜! 你赢了!");
		
		
		
		// funds
		texts.Add("ui_Pop_funds", "你的钱不够\n 使用这个地图");
		
		
		texts.Add("ui_Pop_Cancelled", "取消!");

		texts.Add("ui_GP_Miss", "错过!");
		texts.Add("ui_LevelUp", "升级!");

		
		//pops
		texts.Add("ui_Popup_anyway", "比了再说");

		texts.Add("ui_Popup_getNewCar", "得到新车");
		texts.Add("ui_Popup_MessageWeak", "你的赛车比较弱.\n任性下买个新车?");

		texts.Add("ui_Popup_Funds", "你的钱不够");
		texts.Add("ui_Popup_OK", "好");

		texts.Add("ui_Popup_Upgerades", "你的实力有点弱哦.\n要为比赛升级吗?");
		// Ends with a space, so a following amount is separated from the label.
		texts.Add("ui_Popup_MapUnblockCash", "购买解锁 ");
		

		texts.Add("gp_turnLeft", "左转");
		texts.Add("gp_turnRight", "右转");
		
		texts.Add("ui_O_Tilt", "倾斜");
        texts.Add("ui_O_Buttons", "按钮");

		texts.Add("ui_GP_Player", "玩家");
		texts.Add("ui_GP_car_Verveer", "弗维尔");
		texts.Add("ui_GP_car_Tollosa", "特伦萨");
		texts.Add("ui_GP_car_Raavel", "优雅");
		texts.Add("ui_GP_car_Defoy", "富瓦");
		texts.Add("ui_GP_car_Nittra", "新田");
		texts.Add("ui_GP_car_Dregea", "苦绳");
		texts.Add("ui_GP_car_Lotus", "莲花");
		texts.Add("ui_GP_car_Phalaris", "法拉里斯");
		texts.Add("ui_GP_car_Vestia", "自然力");
		texts.Add("ui_GP_car_Deimos", "火卫二");

		// ui_P_Miss and ui_GP_Miss are separate keys with the same text, so changing one leaves
		// the other as it is.
		texts.Add("ui_P_Eliminated", "淘汰!");
		texts.Add("ui_P_EliminatedAll", "敌对选手被淘汰!");
		texts.Add("ui_P_Won", "你赢了!");
		texts.Add("ui_P_Destroyed", "破坏!");
		texts.Add("ui_P_Miss", "错过!");
		texts.Add("ui_TestDrive", "试驾");
		texts.Add("ui_Eliminated", "淘汰");
	}
	
	/// <summary>
	/// Returns the stored text for pointer, or pointer itself when it has no entry:
	/// GetString("ui_GP_Lap") gives the lap label, and GetString("ui_Unknown") gives "ui_Unknown".
	/// Matching is exact in case and whitespace, and a null pointer makes ContainsKey throw
	/// ArgumentNullException.
	/// </summary>
	public static string GetString(string pointer)
	{
        return texts.ContainsKey(pointer) ? texts[pointer] : pointer;
	}
}
