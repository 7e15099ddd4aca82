/*
 * Received entity: its id, type name, and property texts keyed by name.
 */
namespace Common.Lib.Core.Tracking;

public interface IEntityInfo
{
    Guid EntityId { get; }
    string EntityModelType { get; }
    IDictionary<string, string> Changes { get; }
}
