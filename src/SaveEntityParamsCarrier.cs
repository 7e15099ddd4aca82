/*
 * Adapts a protobuf message to the save-parameters interface. User id, token and action time live
 * in a nested ServiceInfo message. Entity info is held as a new EntityInfo object built from the
 * given interface value.
 */
using Common.Lib.Core.Tracking;
using Common.Lib.Services.ParamsCarriers;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.Diagnostics;

namespace Common.Lib.Services.Protobuf
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed partial class SaveEntityParamsCarrier : ISaveEntityParamsCarrier
    {
        public SaveEntityParamsCarrier(Guid userId, string userToken, DateTime actionTime, IEntityInfo entityInfo)
        {
            EntityInfo = new(entityInfo);
            // The accessors below read and write through ServiceInfo, so the constructor creates
            // it along with the entity info.
            ServiceInfo = new()
            {
                UserId = userId,
                UserToken = userToken,
                ActionTime = actionTime,
            };
        }

        public Guid UserId
        {
            get { return ServiceInfo.UserId; }
            set { ServiceInfo.UserId = value; }
        }

        public string UserToken
        {
            get { return ServiceInfo.UserToken; }
            set { ServiceInfo.UserToken = value; }
        }

        public DateTime ActionTime
        {
            get { return ServiceInfo.ActionTime; }
            set { ServiceInfo.ActionTime = value; }
        }

        IEntityInfo ISaveEntityParamsCarrier.EntityInfo
        {
            get { return EntityInfo; }
            // Each assignment wraps the incoming value in a new EntityInfo, so the getter returns
            // that wrapper, not the assigned object.
            set { EntityInfo = new(value); }
        }

    }
}
