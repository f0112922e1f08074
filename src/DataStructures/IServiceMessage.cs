/*
 * A message envelope with a type, success flag, untyped Data payload, text message, id, and
 * Origin, From and To strings.
 */
using System;

namespace LORLEDOR.DataStructures
{
    public interface IServiceMessage
    {
        string Type { get; set; }
        bool Success { get; set; }
        object Data { get; set; }
        string Message { get; set; }
        string Id { get; set; }
        string Origin { get; set; }
        string From { get; set; }
        string To { get; set; }
    }
}
