/*
 * Registers the MSGID_PLAYERDBSERVER message ids with MessageMap, pairing each id with an object
 * of the message type that belongs to it. Each id is first narrowed to a 16-bit unsigned value
 * with Convert.ToUInt16. Ids named MSGID_CPDB_REQ_* go to RegisterReqMessage together with a new
 * instance of the matching RALSAVO request class. Ids named MSGID_PDBC_RESP_* and
 * MSGID_PDBC_NOTI_* go to RegisterCallBackMessage with a new Message<T>, whose type argument is
 * the reply or notification class. The static init does all the work and stores nothing, so its
 * only lasting effect is whatever MessageMap does with the arguments it receives.
 */
using System;

/// <summary>
/// Has no fields and no instance members, so nothing here carries over between calls. Creating an
/// instance gives access to nothing beyond the static init, which is called through the type name.
/// </summary>
public class MsgRegist_playerdbserver
{
	/// <summary>
	/// Runs one registration after another in a fixed sequence, and no line reads the result of an
	/// earlier one. An exception from any line ends the method there: the earlier ids have already
	/// been passed to MessageMap and the later ones never are. A second call to init passes every
	/// id again with newly created objects; how a repeated id is treated is up to MessageMap.
	/// </summary>
	public static void init()
	{
		// Convert.ToUInt16 on an enum member converts the member's underlying integer and throws
		// OverflowException when that integer is outside 0 to 65535. A member valued 300 is passed
		// as 300, while one valued 70000 or -1 would throw and stop init on this line. Request
		// lines pass the request object itself, not a Message<T> wrapper.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETACCOUNTINFO), new RALSAVO.PDBGetAccountInfoReq());
		// Each reply line mirrors the request just above it. The id swaps the MSGID_CPDB_REQ_
		// prefix for MSGID_PDBC_RESP_, and the class swaps the Req suffix for Resp and is wrapped
		// in Message<T>. Keeping that shape when adding a message lets both halves be checked side
		// by side.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETACCOUNTINFO), new Message<RALSAVO.PDBGetAccountInfoResp>());
		// Every line calls new, so no two ids share a message object. Each id gets its own request
		// instance or its own Message<T>, even where the classes look alike.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CREATEROLE), new RALSAVO.PDBCreateRoleReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CREATEROLE), new Message<RALSAVO.PDBCreateRoleResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEROLEASSET), new RALSAVO.PDBUpdateRoleAssetReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEROLEASSET), new Message<RALSAVO.PDBUpdateRoleAssetResp>());
		// A notification line has no request id of its own and uses the NOTI prefix with a class
		// ending in Noti. Here it follows the UPDATEROLEASSET request and reply and reuses their
		// name, so the three lines for that name stay together.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_UPDATEROLEASSET), new Message<RALSAVO.PDBUpdateRoleAssetNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEINFO), new RALSAVO.PDBGetRoleInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEINFO), new Message<RALSAVO.PDBGetRoleInfoResp>());
		// Notification names do not always repeat the request name. After the GETROLEINFO pair
		// comes ROLEINFOUPDATE with class PDBRoleInfoUpdateNoti, so a search for a shared suffix
		// will not find it; the class name and its place in the list are what tie it to that
		// group.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ROLEINFOUPDATE), new Message<RALSAVO.PDBRoleInfoUpdateNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEGAMEDATA), new RALSAVO.PDBUpdateGameDataReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEGAMEDATA), new Message<RALSAVO.PDBUpdateGameDataResp>());
		// The VIPUPDATE notification sits after the UPDATEGAMEDATA pair. The only request whose
		// name mentions VIP is GMUPDATEVIP near the end, so editing one of these lines does not
		// touch the other.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_VIPUPDATE), new Message<RALSAVO.PDBVIPUpdateNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEROLEPERSON), new RALSAVO.PDBUpdateRolePersonReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEROLEPERSON), new Message<RALSAVO.PDBUpdateRolePersonResp>());
		// The ROLEPERSONUPDATE notification follows the UPDATEROLEPERSON pair but turns the words
		// of the name around. Removing that request and reply does not remove this line; a
		// notification registration stands on its own.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ROLEPERSONUPDATE), new Message<RALSAVO.PDBRolePersonUpdateNoti>());
		// The role picture ids are split up: GETROLEPIC and ADDROLEPIC are here, and REMOVEROLEPIC
		// comes a few lines down, after the list and rank pairs. No line depends on another, so a
		// new pair passes the same arguments to MessageMap wherever it is placed in init.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEPIC), new RALSAVO.PDBGetRolePicReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEPIC), new Message<RALSAVO.PDBGetRolePicResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADDROLEPIC), new RALSAVO.PDBAddRolePicReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADDROLEPIC), new Message<RALSAVO.PDBAddRolePicResp>());
		// GETROLELISTINFO, and GETROLERANKINFO after it, register only a request and a reply with
		// no notification. Since only a minority of requests here have a notification beside them,
		// this is the most common shape in the list.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLELISTINFO), new RALSAVO.PDBGetRoleListInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLELISTINFO), new Message<RALSAVO.PDBGetRoleListInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLERANKINFO), new RALSAVO.PDBGetRoleRankInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLERANKINFO), new Message<RALSAVO.PDBGetRoleRankInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_REMOVEROLEPIC), new RALSAVO.PDBRemoveRolePicReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_REMOVEROLEPIC), new Message<RALSAVO.PDBRemoveRolePicResp>());
		// GETROLEASSET is registered apart from UPDATEROLEASSET near the top. The two enum members
		// differ only in the verb, so when adding or removing an asset message, match the whole
		// member name rather than the ASSET ending.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEASSET), new RALSAVO.PDBGetRoleAssetReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEASSET), new Message<RALSAVO.PDBGetRoleAssetResp>());
		// The enum member is written in capitals (GETROLEIDBYNAME) and the class in mixed case
		// (PDBGetRoleIDByNameReq). Nothing derives one from the other, so each new line needs both
		// spelled out by hand, and in matching form on the reply line.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEIDBYNAME), new RALSAVO.PDBGetRoleIDByNameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEIDBYNAME), new Message<RALSAVO.PDBGetRoleIDByNameResp>());
		// GETPRIZEINFO, RECEIVEPRIZE and GETSUITPRIZEINFO are three request and reply pairs in a
		// row with no notification. The GETWORLDPRIZE pair is registered separately as the last
		// lines of init.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETPRIZEINFO), new RALSAVO.PDBGetPrizeInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETPRIZEINFO), new Message<RALSAVO.PDBGetPrizeInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_RECEIVEPRIZE), new RALSAVO.PDBReceivePrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_RECEIVEPRIZE), new Message<RALSAVO.PDBReceivePrizeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETSUITPRIZEINFO), new RALSAVO.PDBGetSuitPrizeInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETSUITPRIZEINFO), new Message<RALSAVO.PDBGetSuitPrizeInfoResp>());
		// The PAY pair has exactly the same form as its neighbours. This method gives no message
		// special handling, so anything that sets one message apart from another is not decided
		// here.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_PAY), new RALSAVO.PDBPayReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_PAY), new Message<RALSAVO.PDBPayResp>());
		// GUIDESTAGE is a plain pair. The only guide notification, GMCLOSEGUIDE, belongs to the GM
		// group near the end and is registered there.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GUIDESTAGE), new RALSAVO.PDBGuideStageReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GUIDESTAGE), new Message<RALSAVO.PDBGuideStageResp>());
		// GETRANDNAME and CHECKROLENAME are separate ids, each with its own reply class.
		// Registering one does not cover the other, so both pairs are needed for their replies to
		// be registered.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETRANDNAME), new RALSAVO.PDBGetRandNameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETRANDNAME), new Message<RALSAVO.PDBGetRandNameResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CHECKROLENAME), new RALSAVO.PDBCheckRoleNameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CHECKROLENAME), new Message<RALSAVO.PDBCheckRoleNameResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUTTUNCLICK), new RALSAVO.PDBButtunClickReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUTTUNCLICK), new Message<RALSAVO.PDBButtunClickResp>());
		// The UISTAY and DATAFLAG pairs follow the same request-then-reply order as the rest.
		// Reversing the two lines of a pair changes nothing in the arguments each call receives.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UISTAY), new RALSAVO.PDBUIStayReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UISTAY), new Message<RALSAVO.PDBUIStayResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DATAFLAG), new RALSAVO.PDBDataFlagReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DATAFLAG), new Message<RALSAVO.PDBDataFlagResp>());
		// The ITEMUPDATE notification is registered alone, before the item requests, with no
		// request or reply beside it. A notification therefore needs only one
		// RegisterCallBackMessage line, and that line stays in place whatever happens to nearby
		// request pairs.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ITEMUPDATE), new Message<RALSAVO.PDBItemUpdateNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADDITEM), new RALSAVO.PDBAddItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADDITEM), new Message<RALSAVO.PDBAddItemResp>());
		// USEITEM is one of the names registered three times: a request, a reply, and then a
		// notification of the same name on the line after the reply.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_USEITEM), new RALSAVO.PDBUseItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_USEITEM), new Message<RALSAVO.PDBUseItemResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_USEITEM), new Message<RALSAVO.PDBUseItemNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETITEMLIST), new RALSAVO.PDBGetItemListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETITEMLIST), new Message<RALSAVO.PDBGetItemListResp>());
		// The DELETEITEM pair has no notification right after it. The ITEMDELETE notification,
		// with its words in the other order, is registered further down, after the GETITEMINFO
		// pair.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DELETEITEM), new RALSAVO.PDBDeleteItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DELETEITEM), new Message<RALSAVO.PDBDeleteItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEAVATAR), new RALSAVO.PDBUpdateAvatarReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEAVATAR), new Message<RALSAVO.PDBUpdateAvatarResp>());
		// The SALEITEM pair is followed by the ITEMUNITUPDATE notification, which shares no part
		// of its name. Removing the sale pair should leave that line alone unless the notification
		// itself is being dropped.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SALEITEM), new RALSAVO.PDBSaleItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SALEITEM), new Message<RALSAVO.PDBSaleItemResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ITEMUNITUPDATE), new Message<RALSAVO.PDBItemUnitUpdateNoti>());
		// LEVELUPITEM, RANKUPITEM, LEARNSKILL, SYNTHITEM and DECOMITEM register five plain pairs
		// in a row. Each request class ends in Req and each reply is a Message<T> of the class
		// ending in Resp.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_LEVELUPITEM), new RALSAVO.PDBLevelUpItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_LEVELUPITEM), new Message<RALSAVO.PDBLevelUpItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_RANKUPITEM), new RALSAVO.PDBRankUpItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_RANKUPITEM), new Message<RALSAVO.PDBRankUpItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_LEARNSKILL), new RALSAVO.PDBLearnSkillReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_LEARNSKILL), new Message<RALSAVO.PDBLearnSkillResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SYNTHITEM), new RALSAVO.PDBSynthItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SYNTHITEM), new Message<RALSAVO.PDBSynthItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DECOMITEM), new RALSAVO.PDBDecomItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DECOMITEM), new Message<RALSAVO.PDBDecomItemResp>());
		// GETAVATARPLAN, CHANGEAVATARPLAN, UPDATEPLANNAME and UPDATESKILLSLOT are four pairs
		// without notifications. Their ids are separate enum members, so each keeps its own
		// registration.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETAVATARPLAN), new RALSAVO.PDBGetAvatarPlanReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETAVATARPLAN), new Message<RALSAVO.PDBGetAvatarPlanResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CHANGEAVATARPLAN), new RALSAVO.PDBChangeAvatarPlanReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CHANGEAVATARPLAN), new Message<RALSAVO.PDBChangeAvatarPlanResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEPLANNAME), new RALSAVO.PDBUpdatePlanNameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEPLANNAME), new Message<RALSAVO.PDBUpdatePlanNameResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATESKILLSLOT), new RALSAVO.PDBUpdateSkillSlotReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATESKILLSLOT), new Message<RALSAVO.PDBUpdateSkillSlotResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETITEMINFO), new RALSAVO.PDBGetItemInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETITEMINFO), new Message<RALSAVO.PDBGetItemInfoResp>());
		// ITEMDELETE is a second stand-alone item notification, placed after GETITEMINFO rather
		// than beside the DELETEITEM pair above. Like ITEMUPDATE and ITEMUNITUPDATE, it has no
		// request of its own.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ITEMDELETE), new Message<RALSAVO.PDBItemDeleteNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADVANCEITEM), new RALSAVO.PDBAdvanceItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADVANCEITEM), new Message<RALSAVO.PDBAdvanceItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATETITLE), new RALSAVO.PDBUpdateTitleReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATETITLE), new Message<RALSAVO.PDBUpdateTitleResp>());
		// Among the effect ids, only MAKEEFFECT adds a notification of the same name after its
		// reply. SETEFFECT, TAKEOUTEFFECT and LEVELUPEFFECT are plain pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_MAKEEFFECT), new RALSAVO.PDBMakeEffectReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_MAKEEFFECT), new Message<RALSAVO.PDBMakeEffectResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MAKEEFFECT), new Message<RALSAVO.PDBMakeEffectNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SETEFFECT), new RALSAVO.PDBSetEffectReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SETEFFECT), new Message<RALSAVO.PDBSetEffectResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_TAKEOUTEFFECT), new RALSAVO.PDBTakeOutEffectReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_TAKEOUTEFFECT), new Message<RALSAVO.PDBTakeOutEffectResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_LEVELUPEFFECT), new RALSAVO.PDBLevelUpEffectReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_LEVELUPEFFECT), new Message<RALSAVO.PDBLevelUpEffectResp>());
		// BUY, BUYASSET and BUYSALELIST are three separate enum members, each with its own request
		// and reply classes. A search for BUY matches all three, so check the full member name
		// before editing any of them.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY), new RALSAVO.PDBBuyReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY), new Message<RALSAVO.PDBBuyResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GIVE), new RALSAVO.PDBGiveReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GIVE), new Message<RALSAVO.PDBGiveResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ASKFOR), new RALSAVO.PDBAskForReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ASKFOR), new Message<RALSAVO.PDBAskForResp>());
		// ASKFOR and ANSWERASKFOR each register a request, a reply and a notification of the same
		// name. That gives six lines for the two names, all kept next to each other.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ASKFOR), new Message<RALSAVO.PDBAskForNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ANSWERASKFOR), new RALSAVO.PDBAnswerAskForReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ANSWERASKFOR), new Message<RALSAVO.PDBAnswerAskForResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ANSWERASKFOR), new Message<RALSAVO.PDBAnswerAskForNoti>());
		// TRANSFER and BUYASSET are plain pairs. As everywhere in init, the request line passes a
		// bare request object and the reply line a Message<T>.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_TRANSFER), new RALSAVO.PDBTransferReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_TRANSFER), new Message<RALSAVO.PDBTransferResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUYASSET), new RALSAVO.PDBBuyAssetReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUYASSET), new Message<RALSAVO.PDBBuyAssetResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETSALELIST), new RALSAVO.PDBGetSaleListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETSALELIST), new Message<RALSAVO.PDBGetSaleListResp>());
		// The MALLUPDATE notification sits between the GETSALELIST pair and the REFRESHSALELIST
		// pair, not beside GETMALLACTINFO further down. It is registered on its own with no
		// request.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MALLUPDATE), new Message<RALSAVO.PDBMallUpdateNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_REFRESHSALELIST), new RALSAVO.PDBRefreshSaleListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_REFRESHSALELIST), new Message<RALSAVO.PDBRefreshSaleListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUYSALELIST), new RALSAVO.PDBBuySaleListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUYSALELIST), new Message<RALSAVO.PDBBuySaleListResp>());
		// ADDCART, DELETECART and GETCART are three plain pairs. A cart message added later would
		// need its own request and reply lines in the same form.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADDCART), new RALSAVO.PDBAddCartReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADDCART), new Message<RALSAVO.PDBAddCartResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DELETECART), new RALSAVO.PDBDeleteCartReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DELETECART), new Message<RALSAVO.PDBDeleteCartResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETCART), new RALSAVO.PDBGetCartReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETCART), new Message<RALSAVO.PDBGetCartResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_EXPERINFO), new RALSAVO.PDBExperInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_EXPERINFO), new Message<RALSAVO.PDBExperInfoResp>());
		// EXPERINFO is registered three times: request, reply, and a notification of the same
		// name. It is followed by the GETMALLACTINFO pair, which has no notification.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_EXPERINFO), new Message<RALSAVO.PDBExperInfoNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETMALLACTINFO), new RALSAVO.PDBGetMallActInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETMALLACTINFO), new Message<RALSAVO.PDBGetMallActInfoResp>());
		// SENDMAIL, GETMAILLIST, GETMAILDETAIL, RECEIVEMAIL and DELETEMAIL each register a request
		// and a reply. Only DELETEMAIL adds a notification of the same name.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SENDMAIL), new RALSAVO.PDBSendMailReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SENDMAIL), new Message<RALSAVO.PDBSendMailResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETMAILLIST), new RALSAVO.PDBGetMailListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETMAILLIST), new Message<RALSAVO.PDBGetMailListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETMAILDETAIL), new RALSAVO.PDBGetMailDetailReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETMAILDETAIL), new Message<RALSAVO.PDBGetMailDetailResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_RECEIVEMAIL), new RALSAVO.PDBReceiveMailReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_RECEIVEMAIL), new Message<RALSAVO.PDBReceiveMailResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DELETEMAIL), new RALSAVO.PDBDeleteMailReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DELETEMAIL), new Message<RALSAVO.PDBDeleteMailResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_DELETEMAIL), new Message<RALSAVO.PDBDeleteMailNoti>());
		// MAILUPDATE is a stand-alone notification registered right after the DELETEMAIL one. The
		// two are different ids with different Noti classes, so each needs its own line.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MAILUPDATE), new Message<RALSAVO.PDBMailUpdateNoti>());
		// SENDREDBAG and CATCHREDBAG each register a request, a reply and a notification of the
		// same name. The three red bag reads below, the detail, send list and catch list, have no
		// notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SENDREDBAG), new RALSAVO.PDBSendRedBagReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SENDREDBAG), new Message<RALSAVO.PDBSendRedBagResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_SENDREDBAG), new Message<RALSAVO.PDBSendRedBagNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CATCHREDBAG), new RALSAVO.PDBCatchRedBagReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CATCHREDBAG), new Message<RALSAVO.PDBCatchRedBagResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_CATCHREDBAG), new Message<RALSAVO.PDBCatchRedBagNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETREDBAGDETAIL), new RALSAVO.PDBGetRedBagDetailReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETREDBAGDETAIL), new Message<RALSAVO.PDBGetRedBagDetailResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETREDBAGSENDLIST), new RALSAVO.PDBGetRedBagSendListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETREDBAGSENDLIST), new Message<RALSAVO.PDBGetRedBagSendListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETREDBAGCATCHLIST), new RALSAVO.PDBGetRedBagCatchListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETREDBAGCATCHLIST), new Message<RALSAVO.PDBGetRedBagCatchListResp>());
		// GRADEAVATAR and GETROLEPOWER are plain pairs. GETAVATARGAIN adds the AVATARGAINUPDATE
		// notification, whose name does not repeat the request name word for word.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GRADEAVATAR), new RALSAVO.PDBGradeAvatarReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GRADEAVATAR), new Message<RALSAVO.PDBGradeAvatarResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEPOWER), new RALSAVO.PDBGetRolePowerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEPOWER), new Message<RALSAVO.PDBGetRolePowerResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETAVATARGAIN), new RALSAVO.PDBGetAvatarGainReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETAVATARGAIN), new Message<RALSAVO.PDBGetAvatarGainResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_AVATARGAINUPDATE), new Message<RALSAVO.PDBAvatarGainUpdateNoti>());
		// GETFAVOUR and UPDATEFAVOUR are registered as two independent pairs. Leaving out either
		// one leaves that request and reply unregistered, while the other pair is unaffected.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETFAVOUR), new RALSAVO.PDBGetFavourReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETFAVOUR), new Message<RALSAVO.PDBGetFavourResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEFAVOUR), new RALSAVO.PDBUpdateFavourReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEFAVOUR), new Message<RALSAVO.PDBUpdateFavourResp>());
		// The GM group, GMUPDATEASSET, GMOPERATEITEM, GMUPDATEVIP, GMCLOSEGUIDE and GMSETROLETYPE,
		// uses the same two calls as the rest. Nothing in this method separates these ids from
		// ordinary ones.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMUPDATEASSET), new RALSAVO.PDBGMUpdateAssetReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMUPDATEASSET), new Message<RALSAVO.PDBGMUpdateAssetResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMOPERATEITEM), new RALSAVO.PDBGMOperateItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMOPERATEITEM), new Message<RALSAVO.PDBGMOperateItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMUPDATEVIP), new RALSAVO.PDBGMUpdateVIPReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMUPDATEVIP), new Message<RALSAVO.PDBGMUpdateVIPResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMCLOSEGUIDE), new RALSAVO.PDBGMCloseGuideReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMCLOSEGUIDE), new Message<RALSAVO.PDBGMCloseGuideResp>());
		// GMCLOSEGUIDE is the only GM id with a notification line. It follows the reply in the
		// usual request, reply, notification order.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_GMCLOSEGUIDE), new Message<RALSAVO.PDBGMCloseGuideNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMSETROLETYPE), new RALSAVO.PDBGMSetRoleTypeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMSETROLETYPE), new Message<RALSAVO.PDBGMSetRoleTypeResp>());
		// GETWORLDPRIZE is the last pair, and init returns right after it with no value or status
		// for the caller to check. A new message added below it is registered just like any line
		// above.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETWORLDPRIZE), new RALSAVO.PDBGetWorldPrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETWORLDPRIZE), new Message<RALSAVO.PDBGetWorldPrizeResp>());
	}
}
