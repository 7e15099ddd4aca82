using Common.Lib.Core.Tracking;

namespace Common.Lib.Core.Context;

public enum QueryTypes
{
    Where,
    OrderBy,
    OrderByDescending
}

/// <summary>
/// Whether a query returns a single value or a list of them.
/// </summary>
public enum ValueTypes
{
    Value,
    Values
}

public enum UoWActTypes
{
    Save,
    Delete
}

public interface IUoWActInfo
{
    UoWActTypes ActionType { get; }
    IEntityInfo EntityInfo { get; }
}
