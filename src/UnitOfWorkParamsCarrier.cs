/*
 * Presents a unit-of-work request's user id, token, action time and action list as plain
 * properties, forwarding the first three to ServiceInfo and keeping the actions in SUowActions,
 * each wrapped as a UowActionInfo.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Common.Lib.Core.Context;
using Common.Lib.Services.ParamsCarriers;

namespace Common.Lib.Services.Protobuf;


[DebuggerDisplay("{ToString(),nq}")]
public sealed partial class UnitOfWorkParamsCarrier : IUnitOfWorkParamsCarrier
{
    public UnitOfWorkParamsCarrier(Guid userId, string userToken, DateTime actionTime, IEnumerable<IUoWActInfo> actions) :
        this()
    {
        // Runs after this(), so this new ParamsCarrierInfo replaces whatever ServiceInfo held, and
        // the three forwarding properties then read and write it.
        ServiceInfo = new ParamsCarrierInfo { UserId = userId, UserToken = userToken, ActionTime = actionTime };
        UowActions = actions;
    }

    [SuppressMessage("Performance", "CA1819:Свойства не должны возвращать массивы")]
    public Guid UserId
    {
        get => ServiceInfo.UserId;
        set => ServiceInfo.UserId = value;
    }

    [SuppressMessage("Performance", "CA1819:Свойства не должны возвращать массивы")]
    public string UserToken
    {
        get => ServiceInfo.UserToken;
        set => ServiceInfo.UserToken = value;
    }

    public DateTime ActionTime
    {
        get => ServiceInfo.ActionTime;
        set => ServiceInfo.ActionTime = value;
    }

    [SuppressMessage("Performance", "CA1819:Свойства не должны возвращать массивы")]
    public IEnumerable<IUoWActInfo> UowActions
    {
        // Returns a new list on each call, so changes made to the result do not reach SUowActions.
        get => SUowActions.ToList();
        set
        {
            // Clearing first means an assignment replaces the whole set rather than appending to
            // it.
            SUowActions.Clear();
            foreach (var item in value)
                SUowActions.Add(new UowActionInfo(item));
        }
    }
}
