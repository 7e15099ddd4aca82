using System.Reflection;
using Common.Lib.Core.Tracking;
using Common.Lib.Services.Protobuf;

namespace Common.Lib.Core;

public class Entity
{
    public Guid Id { get; set; }

    /// <summary>
    /// Every public property but Id, by name, as the JSON text of its value.
    /// </summary>
    public IEntityInfo GetChanges()
    {
        var info = new EntityInfo { EntityId = Id, EntityModelType = GetType().FullName };
        foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            if (property.Name != nameof(Id))
                info.SChanges[property.Name] =
                    EntityInfo.GetSerializeFunc(property.PropertyType).Invoke(property.GetValue(this));
        return info;
    }
}
