// Stand-in for SLua's CustomLuaClassAttribute: it only marks a class for the Lua binding generator,
// which is not part of this build.
using System;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute
    {
    }
}
