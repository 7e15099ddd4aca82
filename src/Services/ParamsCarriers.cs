/*
 * Request contracts: each carrier holds user id, token and action time, plus its payload: a saved
 * entity's info, a deleted entity's id and type, save or delete actions, or a repository query
 * with nesting level and operations.
 */
using Common.Lib.Core.Context;
using Common.Lib.Core.Expressions;
using Common.Lib.Core.Tracking;

namespace Common.Lib.Services.ParamsCarriers;

public interface IParamsCarrierInfo
{
    Guid UserId { get; }
    string UserToken { get; }
    DateTime ActionTime { get; }
}

public interface ISaveEntityParamsCarrier : IParamsCarrierInfo
{
    IEntityInfo EntityInfo { get; set; }
}

public interface IDeleteEntityParamsCarrier : IParamsCarrierInfo
{
    Guid EntityId { get; }
    string EntityModelType { get; }
}

public interface IUnitOfWorkParamsCarrier : IParamsCarrierInfo
{
    IEnumerable<IUoWActInfo> UowActions { get; }
}

public interface IQueryRepositoryParamsCarrier : IParamsCarrierInfo
{
    string RepositoryType { get; }
    int NestingLevel { get; }
    IEnumerable<IQueryOperationInfo> Operations { get; }
}
