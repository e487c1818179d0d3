/*
 * Client entity with a Guid key and full audit fields: a name up to 512 characters, an optional
 * code used for repository lookups, and an optional remark with no length limit.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchClient : FullAuditedEntity<Guid>
{
    [MaxLength(512)]
    public string Name { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLenght_Code)]
    public string? Code { get; set; }
    public string? Remark { get; set; }

    protected PHCStretchClient()
    {
    
    }

    public PHCStretchClient(Guid id, string name, string? code, string? remark) : base(id)
    {
        this.Name = name;
        this.Code = code;
        this.Remark = remark;
    }
}
