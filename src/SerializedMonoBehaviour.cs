using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A component that refers to objects in other bundles by their bundle names. A manual assembly
/// loads those bundles and hands the objects over through SetSubAssets.
/// </summary>
public class SerializedMonoBehaviour : MonoBehaviour
{
    public string[] assetPaths = new string[0];
    /// <summary>
    /// The object of each of assetPaths, at the same index; null until it is loaded.
    /// </summary>
    public UnityEngine.Object[] subAssets = new UnityEngine.Object[0];

    public void SetSubAssets(Dictionary<string, UnityEngine.Object> assets)
    {
        subAssets = new UnityEngine.Object[assetPaths.Length];
        for (int i = 0; i < assetPaths.Length; i++)
        {
            assets.TryGetValue(assetPaths[i], out subAssets[i]);
        }
    }
}
