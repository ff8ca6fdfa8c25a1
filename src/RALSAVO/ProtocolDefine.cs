/*
 * Defines the enums used in protocol messages, each tagged for protobuf-net so that a member
 * travels under the name and number given in its ProtoEnum attribute. Most are plain lists of
 * reasons, states or operations. KeyInfo packs several fields into one integer, which callers read
 * by ANDing with its mask members. LoverInfoType holds single-bit values that can be ORed
 * together. No type holds state or calls another; whatever consumes them picks the members and
 * applies the masks.
 */
namespace RALSAVO
{
/// <summary>
/// Reasons a session ends, numbered 0 to 9 with no gaps. Each attribute Value repeats the member's
/// C# value, so renumbering one means renumbering the other to keep code and wire in step. Normal
/// at 0 is also the C# default of an unset field of this type.
/// </summary>
[ProtoBuf.ProtoContract( Name="LogoutReason" )]
public enum LogoutReason
{
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_Normal", Value=0)]
	enmLogoutReason_Normal = 0,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_Unknown", Value=1)]
	enmLogoutReason_Unknown = 1,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_Disconnnected", Value=2)]
	enmLogoutReason_Disconnnected = 2,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_NoHeartBeat", Value=3)]
	enmLogoutReason_NoHeartBeat = 3,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_Relogin", Value=4)]
	enmLogoutReason_Relogin = 4,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_RoleClosed", Value=5)]
	enmLogoutReason_RoleClosed = 5,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_AntiPlugin", Value=6)]
	enmLogoutReason_AntiPlugin = 6,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_VersionError", Value=7)]
	enmLogoutReason_VersionError = 7,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_MidNight", Value=8)]
	enmLogoutReason_MidNight = 8,
	[ProtoBuf.ProtoEnum(Name="enmLogoutReason_ServerStop", Value=9)]
	enmLogoutReason_ServerStop = 9,
}

/// <summary>
/// One integer split into bit fields rather than a single list. Bits 0-3 hold the key (ValueMask
/// 15), bits 4-7 the press state or mode (ModeMask 240), bits 8-15 the sound behaviour (SoundMask
/// 0xFF00), bits 16-19 the complex-key kind (0xF0000) and bits 20-23 a forced accuracy (0xF00000).
/// The regions reuse small numbers for different games, so enmKeyInfo_Left, enmKeyInfo_LWSingle and
/// enmKeyInfo_DJKey1 all equal 1, and only the context tells which is meant.
/// </summary>
[ProtoBuf.ProtoContract( Name="KeyInfo" )]
public enum KeyInfo
{
	#region 了结之戒 3键
	/// <summary>
	/// Zero in the key nibble means no key; enmKeyInfo_Normal and enmKeyInfo_DJNormal use the same
	/// 0 for the state nibble.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_None", Value=0)]
	enmKeyInfo_None			= 0, // 空
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Left", Value=1)]
	enmKeyInfo_Left			= 1, // 左按键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Right", Value=2)]
	enmKeyInfo_Right		= 2, // 右按键
	/// <summary>
	/// LeftRight at 3 equals Left 1 | Right 2.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_LeftRight", Value=3)]
	enmKeyInfo_LeftRight	= 3, // 左右双按键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Space", Value=4)]
	enmKeyInfo_Space		= 4, // 空格
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Up", Value=5)]
	enmKeyInfo_Up			= 5, // 上方向键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Down", Value=6)]
	enmKeyInfo_Down		= 6, // 下方向键
	/// <summary>
	/// From 7 to 10 the combinations are separate codes, not ORs of their parts: LeftUp is 7, while
	/// Left | Up would give 5.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_LeftUp", Value=7)]
	enmKeyInfo_LeftUp		= 7, // 左键+上
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_LeftDown", Value=8)]
	enmKeyInfo_LeftDown	= 8, // 左建+下
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_RightUp", Value=9)]
	enmKeyInfo_RightUp		= 9, // 右键+上
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_RightDown", Value=10)]
	enmKeyInfo_RightDown	= 10, // 右键+下

	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Any", Value=11)]
	enmKeyInfo_Any			= 11, // 任意按键，仅在错误指示中使用

	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_I", Value=12)]
	enmKeyInfo_I			= 12, // i 键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_J", Value=13)]
	enmKeyInfo_J			= 13, // j 键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_K", Value=14)]
	enmKeyInfo_K			= 14, // k 键
	/// <summary>
	/// L at 15 is the largest value the 4-bit key field can hold and equals enmKeyInfo_ValueMask.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_L", Value=15)]
	enmKeyInfo_L			= 15, // L 键


	#endregion
	#region 流星蝴蝶剑
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_LWSingle", Value=1)]
	enmKeyInfo_LWSingle	= 1, // 单键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_LWDouble", Value=2)]
	enmKeyInfo_LWDouble	= 2, // 双键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_LWSlide", Value=3)]
	enmKeyInfo_LWSlide		= 3, // 滑动

	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_FeverTime", Value=4)]
	enmKeyInfo_FeverTime	= 4, // 狂热时间，客户端专用
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_ShowTime", Value=12)]
	enmKeyInfo_ShowTime	= 12, // 表现时间，客户端专用

	/// <summary>
	/// ANDing with 15 keeps only the key nibble: for 0x21, which is Left with a long press, it
	/// gives 1.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_ValueMask", Value=15)]
	enmKeyInfo_ValueMask	= 15, // BYTE 内的掩码
	#endregion
	#region 
	// ========================================== 定义通用的高八位	byte
	// 按键状态
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Normal", Value=0)]
	enmKeyInfo_Normal			= 0, // 空
	/// <summary>
	/// State values step by 16, so they sit in bits 4-7 and can be ORed onto a key. For example,
	/// Right 2 | Normal_Way 16 = 18, and 18 &amp; 240 gives back 16.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Normal_Way", Value=16)]
	enmKeyInfo_Normal_Way		= 16, // 滑动
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Normal_Long", Value=32)]
	enmKeyInfo_Normal_Long		= 32, // 长按

	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Double", Value=48)]
	enmKeyInfo_Double			= 48, // - 联合按键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Double_Way", Value=64)]
	enmKeyInfo_Double_Way		= 64, // - 联合滑动
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Double_Long", Value=80)]
	enmKeyInfo_Double_Long		= 80, // - 联合长按

	#endregion
	#region 心形狂热蓝
	/// <summary>
	/// Heart at 96 shares its number with enmKeyInfo_DJRight2 and enmKeyInfo_Balloon10, so the game
	/// in play decides which reading applies.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Heart", Value=96)]
	enmKeyInfo_Heart			= 96, // 心形狂热蓝轨道

	#endregion
	#region DJ 4键
	/// <summary>
	/// The four DJ tracks use key-nibble values 1 to 4, while the press and turntable states below
	/// use the mode nibble. A track and a state therefore combine by OR: DJKey3 | DJLeft1 = 3 | 32
	/// = 35.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJKey1", Value=1)]
	enmKeyInfo_DJKey1			= 1, // 轨道1
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJKey2", Value=2)]
	enmKeyInfo_DJKey2			= 2, // 轨道2
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJKey3", Value=3)]
	enmKeyInfo_DJKey3			= 3, // 轨道3
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJKey4", Value=4)]
	enmKeyInfo_DJKey4			= 4, // 轨道4

	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJNormal", Value=0)]
	enmKeyInfo_DJNormal		= 0, // 空
	/// <summary>
	/// Press at 16 and the three left and three right turntable values from 32 to 112 are all steps
	/// of 16, so each fits in bits 4-7 without touching the track number.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJPress", Value=16)]
	enmKeyInfo_DJPress			= 16, // 单击

	// 中间转盘
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJLeft1", Value=32)]
	enmKeyInfo_DJLeft1			= 32, // 左键1，按下时向左
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJLeft2", Value=48)]
	enmKeyInfo_DJLeft2			= 48, // 左键2，按下时向左
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJLeft3", Value=64)]
	enmKeyInfo_DJLeft3			= 64, // 左键3，按下时向左

	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJRight1", Value=80)]
	enmKeyInfo_DJRight1		= 80, // 右键1，按下时向右
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJRight2", Value=96)]
	enmKeyInfo_DJRight2		= 96, // 右键2，按下时向右
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_DJRight3", Value=112)]
	enmKeyInfo_DJRight3		= 112, // 右键3，按下时向右

	#endregion
	#region 搞怪泡泡枪 之 打气球模式

	/// <summary>
	/// In balloon mode, Press and Triggle reuse 16 and 32 from the same state nibble as Normal_Way
	/// and Normal_Long.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Press", Value=16)]
	enmKeyInfo_Press			= 16, // 空
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Triggle", Value=32)]
	enmKeyInfo_Triggle			= 32, // 触发按键

	// 气球颜色 => 分数
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Balloon4", Value=48)]
	enmKeyInfo_Balloon4		= 48, // 气球颜色 RGBY
	/// <summary>
	/// Balloon sets go up in steps of 16 from 48 to 112 and use the mode nibble, so 0x53 &amp; 240
	/// = 80 reads as the eight-colour set.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Balloon6", Value=64)]
	enmKeyInfo_Balloon6		= 64, // 气球颜色 RGBYWP
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Balloon8", Value=80)]
	enmKeyInfo_Balloon8		= 80, // 气球颜色 RGBYWPCM
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Balloon10", Value=96)]
	enmKeyInfo_Balloon10		= 96, // 气球颜色 RGBYWPCMDZ
	/// <summary>
	/// Bonus at 128 sets the top bit of the mode nibble, which ModeMask 240 still keeps, since 128
	/// &amp; 240 = 128.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Balloon12", Value=112)]
	enmKeyInfo_Balloon12		= 112, // 气球颜色 RGBYWPCMDZQL

	// 彩蛋气球
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Bonus", Value=128)]
	enmKeyInfo_Bonus			= 128, // 彩蛋气球
	#endregion

	// 模式掩码
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_ModeMask", Value=240)]
	enmKeyInfo_ModeMask		= 240, // 240 倍率模式掩码
	/// <summary>
	/// ANDing with 255 keeps the whole low byte, key and mode together, and drops sound and higher
	/// fields: 0x1321 &amp; 255 = 0x21.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_AUKeyMask", Value=255)]
	enmKeyInfo_AUKeyMask	= 255, // 255 按键掩码

	// ==========================================
	// 扔丁丁
	// ========================================== 声效按键 8位组合
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_SoundDefault", Value=0)]
	enmKeyInfo_SoundDefault	= 0, // 按键声音播放行为 Keys[0]
	/// <summary>
	/// ANDing with 0xFF00 isolates bits 8-15. Shifting the result right by 8 reads it as 0 to 255,
	/// so 0x0321 gives 0x0300 and then 3. SoundDefault 0 is that byte left empty.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_SoundMask", Value=65280)]
	enmKeyInfo_SoundMask	= 0xFF00, // 声音播放行为掩码

	#region
	//// ========================================== 演奏模式 - DJ
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_D", Value=1)]
	enmKeyValue_DJ_D		= 1,  // 键组成掩码
	/// <summary>
	/// These DJ key values reuse 1 to 8. D, F, J and K take 1 to 4, and each L-prefixed member is
	/// its letter plus 4, as LD 5 = D 1 + 4.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_F", Value=2)]
	enmKeyValue_DJ_F		= 2,  // 键组成掩码
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_J", Value=3)]
	enmKeyValue_DJ_J		= 3,  // 键组成掩码
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_K", Value=4)]
	enmKeyValue_DJ_K		= 4,  // 键组成掩码
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_LD", Value=5)]
	enmKeyValue_DJ_LD		= 5,  // 键值
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_LF", Value=6)]
	enmKeyValue_DJ_LF		= 6,  // 键值
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_LJ", Value=7)]
	enmKeyValue_DJ_LJ		= 7,  // 键值
	[ProtoBuf.ProtoEnum(Name="enmKeyValue_DJ_LK", Value=8)]
	enmKeyValue_DJ_LK		= 8,  // 键值

	#endregion
	// 复合按键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_ComplexKey_Mask", Value=983040)]
	enmKeyInfo_ComplexKey_Mask	= 0xF0000, // 复合按键掩码	Values

	#region 键盘正常输入值				Values	
	/// <summary>
	/// 0xFF0FFFF has every bit from 0 to 27 set except bits 16-19. ANDing with it clears the
	/// complex-key field and keeps the key, mode, sound and accuracy bits.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Complex_Normal", Value=267452415)]
	enmKeyInfo_Complex_Normal	= 0xFF0FFFF, // 正常到的键值
	/// <summary>
	/// Complex-key kinds are 1 to 3 in bits 16-19: value &amp; 0xF0000 gives 0x10000, 0x20000 or
	/// 0x30000 for Invalid, Reverse or Block.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Complex_Invalid", Value=65536)]
	enmKeyInfo_Complex_Invalid	= 0x10000, // KeyDown 事件
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Complex_Reverse", Value=131072)]
	enmKeyInfo_Complex_Reverse	= 0x20000, // 中间	轨道翻转
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Complex_Block", Value=196608)]
	enmKeyInfo_Complex_Block	= 0x30000, // 影响屏幕	旋转
	#endregion
	#region	打气球调试开关 对12号轨道发送信息 //Values	
	/// <summary>
	/// Forced accuracy uses bits 20-23. Comparing value &amp; 0xF00000 with 0x100000 to 0x400000
	/// picks Perfect, Great, Good or Miss.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Perfect", Value=1048576)]
	enmKeyInfo_Perfect			= 0x100000, // 强制打到完美等级 小	键
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Great", Value=2097152)]
	enmKeyInfo_Great			= 0x200000, // 强制打到	 Great等级		
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Good", Value=3145728)]
	enmKeyInfo_Good			= 0x300000, // 强制打到 Good等级
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_Miss", Value=4194304)]
	enmKeyInfo_Miss				= 0x400000, // 强制未Miss	
	/// <summary>
	/// The fields do not overlap, so one value carries them all. For 0x200021, &amp; 0xF00000 gives
	/// 0x200000 (Great), &amp; 15 gives 1 and &amp; 240 gives 32.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmKeyInfo_AccuracyMask", Value=15728640)]
	enmKeyInfo_AccuracyMask		= 0xF00000, // 精度调整掩码	Value
	#endregion
}

/// <summary>
/// Only the first member sets a value; each later one takes the previous value plus one, which
/// makes Marriage 2, Wish 3 and Bless 4 match their attributes. Inserting a member in the middle
/// would shift every later C# value away from its attribute Value.
/// </summary>
[ProtoBuf.ProtoContract( Name="LotType" )]
public enum LotType
{
	[ProtoBuf.ProtoEnum(Name="enmLotType_Friend", Value=1)]
	enmLotType_Friend = 1, //交友
	[ProtoBuf.ProtoEnum(Name="enmLotType_Marriage", Value=2)]
	enmLotType_Marriage, //婚恋
	[ProtoBuf.ProtoEnum(Name="enmLotType_Wish", Value=3)]
	enmLotType_Wish, // 最新心愿
	[ProtoBuf.ProtoEnum(Name="enmLotType_Bless", Value=4)]
	enmLotType_Bless, //祝福语
}

/// <summary>
/// Counted 1 to 3 in the same implicit way. No member is 0, so a zeroed field of this type matches
/// no named member.
/// </summary>
[ProtoBuf.ProtoContract( Name="LotModelType" )]
public enum LotModelType
{
	[ProtoBuf.ProtoEnum(Name="enmLotModelType_Bamboo", Value=1)]
	enmLotModelType_Bamboo = 1, // 竹简
	[ProtoBuf.ProtoEnum(Name="enmLotModelType_Feather", Value=2)]
	enmLotModelType_Feather, // 羽毛
	[ProtoBuf.ProtoEnum(Name="enmLotModelType_Ivory", Value=3)]
	enmLotModelType_Ivory, // 象牙
}

/// <summary>
/// With no explicit values, counting starts at 0, giving Null 0, Read 1 and Write 2; Null is
/// therefore the C# default.
/// </summary>
[ProtoBuf.ProtoContract( Name="LotEventType" )]
public enum LotEventType
{
	[ProtoBuf.ProtoEnum(Name="enmLotEvent_Null", Value=0)]
	enmLotEvent_Null,
	[ProtoBuf.ProtoEnum(Name="enmLotEvent_Read", Value=1)]
	enmLotEvent_Read,
	[ProtoBuf.ProtoEnum(Name="enmLotEvent_Write", Value=2)]
	enmLotEvent_Write,
}

/// <summary>
/// Null and GetWishDices are set to 0 and 1 explicitly, and implicit counting then gives Forward 2
/// through IncreaseEndurance 7, in the order written.
/// </summary>
[ProtoBuf.ProtoContract( Name="KiKiEventType" )]
public enum KiKiEventType
{
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_Null", Value=0)]
	enmKiKiEventType_Null = 0, // 空事件
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_GetWishDices", Value=1)]
	enmKiKiEventType_GetWishDices = 1, // 获得指定骰子1-6之间
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_Forward", Value=2)]
	enmKiKiEventType_Forward, // 向前移动
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_Backward", Value=3)]
	enmKiKiEventType_Backward, // 向后移动
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_GetCommonDices", Value=4)]
	enmKiKiEventType_GetCommonDices, // 获得常规骰子 范围1-6
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_Stay", Value=5)]
	enmKiKiEventType_Stay, // 等待X轮
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_ReduceEndurance", Value=6)]
	enmKiKiEventType_ReduceEndurance, // 减少行动力
	[ProtoBuf.ProtoEnum(Name="enmKiKiEventType_IncreaseEndurance", Value=7)]
	enmKiKiEventType_IncreaseEndurance, // 增加行动力
}

/// <summary>
/// Levels of map detail counted from 1; no member is 0, so an unset value names none of them.
/// </summary>
[ProtoBuf.ProtoContract( Name="KiKiMapInfoType" )]
public enum KiKiMapInfoType
{
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapInfoType_Brief", Value=1)]
	enmKiKiMapInfoType_Brief = 1, // 简略信息
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapInfoType_Detail", Value=2)]
	enmKiKiMapInfoType_Detail, // 详细信息 
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapInfoType_All", Value=3)]
	enmKiKiMapInfoType_All, // 全部信息
}

/// <summary>
/// Implicit counting from 0 gives Null 0 up to NextLayer 6. Reordering members would change the
/// numbers sent for each operation.
/// </summary>
[ProtoBuf.ProtoContract( Name="KiKiOperate" )]
public enum KiKiOperate
{
	[ProtoBuf.ProtoEnum(Name="enmKiKiOperate_Null", Value=0)]
	enmKiKiOperate_Null,
	[ProtoBuf.ProtoEnum(Name="enmKiKiOperate_Dice", Value=1)]
	enmKiKiOperate_Dice, // 摇骰子
	[ProtoBuf.ProtoEnum(Name="enmKiKiOperate_WishDice", Value=2)]
	enmKiKiOperate_WishDice, // 许愿骰子
	[ProtoBuf.ProtoEnum(Name="enmKiKiOperate_MoveTo", Value=3)]
	enmKiKiOperate_MoveTo, // 走到终点
	[ProtoBuf.ProtoEnum(Name="enmKiKiOperate_ResetMap", Value=4)]
	enmKiKiOperate_ResetMap, // 重置地图
	[ProtoBuf.ProtoEnum(Name="enmKiKiOperate_ResetPos", Value=5)]
	enmKiKiOperate_ResetPos, // 重置位置
	[ProtoBuf.ProtoEnum(Name="enmKiKiOperate_NextLayer", Value=6)]
	enmKiKiOperate_NextLayer, // 请求下一层
}

/// <summary>
/// Step attributes run 0 to 5 by implicit counting, with Null at 0 for a step that has no role.
/// </summary>
[ProtoBuf.ProtoContract( Name="KiKiMapStepAttr" )]
public enum KiKiMapStepAttr
{
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapStepAttr_Null", Value=0)]
	enmKiKiMapStepAttr_Null,
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapStepAttr_Start", Value=1)]
	enmKiKiMapStepAttr_Start, // 起点
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapStepAttr_End", Value=2)]
	enmKiKiMapStepAttr_End, // 终点
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapStepAttr_Event", Value=3)]
	enmKiKiMapStepAttr_Event, // 事件
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapStepAttr_SmallPrize", Value=4)]
	enmKiKiMapStepAttr_SmallPrize, // 小奖品
	[ProtoBuf.ProtoEnum(Name="enmKiKiMapStepAttr_BigPrize", Value=5)]
	enmKiKiMapStepAttr_BigPrize, // 大奖品
}

/// <summary>
/// States run 0 to 3 in the order the members' comments describe: not taken, taken, completed,
/// reward collected. A zeroed field reads as UnReceive.
/// </summary>
[ProtoBuf.ProtoContract( Name="LoverTaskState" )]
public enum LoverTaskState
{
	[ProtoBuf.ProtoEnum(Name="enmLoverTaskState_UnReceive", Value=0)]
	enmLoverTaskState_UnReceive, // 未领取
	[ProtoBuf.ProtoEnum(Name="enmLoverTaskState_Received", Value=1)]
	enmLoverTaskState_Received, // 已领取
	[ProtoBuf.ProtoEnum(Name="enmLoverTaskState_Completed", Value=2)]
	enmLoverTaskState_Completed, // 已完成
	[ProtoBuf.ProtoEnum(Name="enmLoverTaskState_PrizeGot", Value=3)]
	enmLoverTaskState_PrizeGot, // 已领取奖励
}

/// <summary>
/// Implicit counting from 0 numbers these events 0 to 12, so each attribute Value matches only
/// while the member order stays as written.
/// </summary>
[ProtoBuf.ProtoContract( Name="LoverEventType" )]
public enum LoverEventType
{
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_None", Value=0)]
	enmLoverEvent_None,
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_AddLover", Value=1)]
	enmLoverEvent_AddLover, // 添加情侣事件
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_IncreaseLoverValue", Value=2)]
	enmLoverEvent_IncreaseLoverValue, // 增加亲密度
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_LoverLevelChange", Value=3)]
	enmLoverEvent_LoverLevelChange, // 情侣等级改变
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_WearKeepsake", Value=4)]
	enmLoverEvent_WearKeepsake, // 佩戴信物
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_WatchWedding", Value=5)]
	enmLoverEvent_WatchWedding, // 观看婚礼
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_HoldWedding", Value=6)]
	enmLoverEvent_HoldWedding, // 举办婚礼
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_BreakUp", Value=7)]
	enmLoverEvent_BreakUp, // 分手
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_Divorce", Value=8)]
	enmLoverEvent_Divorce, // 离婚
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_ChooseSEID", Value=9)]
	enmLoverEvent_ChooseSEID, // 婚宴场地选择
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_Confess", Value=10)]
	enmLoverEvent_Confess, // 求婚
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_AnswerConfess", Value=11)]
	enmLoverEvent_AnswerConfess, //回应求婚
	[ProtoBuf.ProtoEnum(Name="enmLoverEvent_LoverDacne", Value=12)]
	enmLoverEvent_LoverDacne, // 跳双人舞
}

/// <summary>
/// Apart from None at 0, each member is a single bit from 0x0001 to 0x4000, so several can be ORed
/// into one mask and tested one by one. For example, LoverLevel | Nickname = 0x0202 = 514, and 514
/// &amp; 0x0200 is nonzero.
/// </summary>
[ProtoBuf.ProtoContract( Name="LoverInfoType" )]
public enum LoverInfoType
{
	/// <summary>
	/// None takes 0 as the first member and is the mask with no bit set.
	/// </summary>
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_None", Value=0)]
	enmLoverInfoType_None, // 空类型
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_LoverType", Value=1)]
	enmLoverInfoType_LoverType = 0x0001, // 情侣类型
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_LoverLevel", Value=2)]
	enmLoverInfoType_LoverLevel = 0x0002, // 情侣等级
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_TotalInitimate", Value=4)]
	enmLoverInfoType_TotalInitimate = 0x0004, // 亲密度总收
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_TodayInitimate", Value=8)]
	enmLoverInfoType_TodayInitimate = 0x0008, // 今天亲密度	
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_ConfressTime", Value=16)]
	enmLoverInfoType_ConfressTime = 0x0010, // 求婚时间	
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_MarryTime", Value=32)]
	enmLoverInfoType_MarryTime = 0x0020, // 结婚时间	
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_CouplesSkills", Value=64)]
	enmLoverInfoType_CouplesSkills = 0x0040, // 情侣技能组
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_AddSkills", Value=128)]
	enmLoverInfoType_AddSkills = 0x0080, // 附加技能
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_CurShill", Value=256)]
	enmLoverInfoType_CurShill = 0x0100, // 当前使用技能
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_Nickname", Value=512)]
	enmLoverInfoType_Nickname = 0x0200, // 昵称
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_Declaration", Value=1024)]
	enmLoverInfoType_Declaration = 0x0400, // 宣言
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_Skill", Value=2048)]
	enmLoverInfoType_Skill = 0x0800, // 当前使用技能
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_AddMarriage", Value=4096)]
	enmLoverInfoType_AddMarriage = 0x1000, // 添加情侣关系
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_DeleteMarriage", Value=8192)]
	enmLoverInfoType_DeleteMarriage = 0x2000, // 移除情侣关系
	[ProtoBuf.ProtoEnum(Name="enmLoverInfoType_FriendshipLevel", Value=16384)]
	enmLoverInfoType_FriendshipLevel = 0x4000, // 友情等级
}
}
