/*
 * Production order with a caller-supplied long key and no audit fields. It copies the project,
 * unit-project and part-project ids together with their names, plus an order code, a date and an
 * integer state.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.ZalveRel.Records;

public class PHCOrder : Entity<long>
{
    /// <summary>
    /// The names below are stored next to these ids, so they stay as written at creation unless set
    /// again.
    /// </summary>
    public Guid ProjectId { get; set; }
    public Guid UnitProjectId { get; set; }
    public Guid PartProjectId { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLength_Name)]
    public string ProjectName { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLength_Name)]
    public string UnitProjectName { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLength_Name)]
    public string PartProjectName { get; set; }

    [MaxLength(ZalveRelDbProperties.MaxLenght_Code)]
    public string Code { get; set; }
    public DateTime Date { get; set; }

    /// <summary>
    /// 0：等待生产
    /// 1：生产中
    /// 2：生产完成
    /// </summary>
    public int State { get; set; }

    protected PHCOrder()
    {
    }

    /// <summary>
    /// State is a plain int, so values outside 0 to 2 are accepted and stored without complaint.
    /// </summary>
    public PHCOrder(long id, Guid projectId, Guid unitProjectId, Guid partProjectId, string projectName, string unitProjectName, string partProjectName, string code, DateTime date, int state) : base(id)
    {
        this.ProjectId = projectId;
        this.UnitProjectId = unitProjectId;
        this.PartProjectId = partProjectId;
        this.ProjectName = projectName;
        this.UnitProjectName = unitProjectName;
        this.PartProjectName = partProjectName;
        this.Code = code;
        this.Date = date;
        this.State = state;
    }
}
