using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// What decodes a message body into a T.
/// </summary>
public class Message<T>
{
    public object Decode(byte[] body)
    {
        return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(body));
    }
}

/// <summary>
/// Ties message ids to their types: a request type to the id it is sent as, and an id to what
/// decodes the body that arrives on it. An id or type registered again keeps the later entry.
/// </summary>
public static class MessageMap
{
    private static Dictionary<Type, ushort> m_ReqIds = new Dictionary<Type, ushort>();
    private static Dictionary<ushort, Func<byte[], object>> m_Decoders = new Dictionary<ushort, Func<byte[], object>>();

    public static void RegisterReqMessage(ushort id, object request)
    {
        m_ReqIds[request.GetType()] = id;
    }

    public static void RegisterCallBackMessage<T>(ushort id, Message<T> message)
    {
        m_Decoders[id] = message.Decode;
    }

    public static ushort GetReqId(object request)
    {
        ushort id;
        if (!m_ReqIds.TryGetValue(request.GetType(), out id))
        {
            throw new KeyNotFoundException("request type not registered: " + request.GetType().Name);
        }
        return id;
    }

    public static object Decode(ushort id, byte[] body)
    {
        Func<byte[], object> decode;
        if (!m_Decoders.TryGetValue(id, out decode))
        {
            throw new KeyNotFoundException("message id not registered: " + id);
        }
        return decode(body);
    }
}
