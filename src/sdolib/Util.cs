using System.Collections.Generic;
using UnityEngine;

namespace sdolib
{
    public class Util
    {
        /// <summary>
        /// 自定义资源和配置表的根目录。
        /// </summary>
        public static string CustomAssetDataPath
        {
            get { return Application.persistentDataPath + "/"; }
        }

        /// <summary>
        /// Adds the value, or replaces the one already under the key.
        /// </summary>
        public static void TryAddValue<TKey, TValue>(Dictionary<TKey, TValue> dic, TKey key, TValue value)
        {
            dic[key] = value;
        }
    }
}
