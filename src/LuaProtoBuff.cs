/*
 * Holds a byte buffer in a class that SLua's attribute exposes to Lua.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class LuaProtoBuff
{
	/// <summary>
	/// Starts as an empty array, not null.
	/// </summary>
	public byte[] bytes = new byte[0];

	public LuaProtoBuff()
	{

	}
}
