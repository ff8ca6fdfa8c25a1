/*
 * Runs start-up as a coroutine: registers each server's message ids, loads the custom dependency
 * table, runs the loader's PreInit then Load, and sets isDone once the loader's count reaches its
 * total.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 启动：注册各服务器的消息，加载自定义资源依赖表，再按 InitDataLoaderInterface 的步骤加载资源依赖表。
/// 配置表在第一次使用时加载。
/// </summary>
public class GameStart : MonoBehaviour
{
    public bool isDone = false;

    IEnumerator Start()
    {
        MsgRegist_activityserver.init();
        MsgRegist_authserver.init();
        MsgRegist_centerdataserver.init();
        MsgRegist_chatserver.init();
        MsgRegist_controlserver.init();
        MsgRegist_gameserver.init();
        MsgRegist_gmserver.init();
        MsgRegist_playerdbserver.init();
        MsgRegist_relationserver.init();

        ResourceManager.instance.LoadCunstomAssetMainfest();

        InitDataLoaderInterface loader = ResourceManager.instance;
        loader.PreInit();
        loader.Load();
        // Checked before the first yield, so a total of zero finishes without waiting a frame.
        while (loader.GetCurrent() < loader.GetAllCount())
        {
            yield return null;
        }
        isDone = true;
    }
}
