/*
 * Tracks a single pile with a caller-supplied long key and no audit fields. It points to its order
 * both by OrderId and by the OrderNo text, and it repeats the three project ids with their names.
 * It also holds its specification, the splicing time and operator, the factory time and the
 * inspector.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.ZalveRel.Records;

public class PHCPile : Entity<long>
{
    public Guid ProjectId { get; set; }
    public Guid UnitProjectId { get; set; }
    public Guid PartProjectId { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLength_Name)]
    public string ProjectName { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLength_Name)]
    public string UnitProjectName { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLength_Name)]
    public string PartProjectName { get; set; }

    /// <summary>
    /// Matches PHCOrder's long key. OrderNo below is kept as separate text, and nothing here keeps
    /// the two consistent.
    /// </summary>
    public long OrderId { get; set; }

    [MaxLength(ZalveRelDbProperties.MaxLenght_Code)]
    public string PileCode { get; set; }

    [MaxLength(64)]
    public string OrderNo { get; set; }

    /// <summary>
    /// 0：等待生产
    /// 1：生产中
    /// 2：入库
    /// 3：出库
    /// 4：报废
    /// </summary>
    public int State { get; set; }

    /// <summary>
    /// PhcType and TubeType are free text up to 64 characters, and no list of allowed values is
    /// checked.
    /// </summary>
    [MaxLength(64)]
    public string PhcType { get; set; }

    [MaxLength(64)]
    public string TubeType { get; set; }

    /// <summary>
    /// Stored as text here, while PHCOrderDetail stores lengths as int, so copying a detail's
    /// values into a pile needs a conversion.
    /// </summary>
    [MaxLength(64)]
    public string PipeLength { get; set; }

    [MaxLength(64)]
    public string Serial { get; set; }

    [MaxLength(64)]
    public string PipeNumber { get; set; }

    /// <summary>
    /// An int, like PHCOrderDetail.WallThickness, so that value copies across directly.
    /// </summary>
    [MaxLength(64)]
    public int WallThickness { get; set; }

    [MaxLength(64)]
    public string JoinType { get; set; }

    [MaxLength(64)]
    public string Diameter { get; set; }


    /// <summary>
    /// 拼接
    /// </summary>
    public DateTime StitchingTime { get; set; }

    /// <summary>
    /// 拼接操作工
    /// </summary>
    [MaxLength(64)]
    public string Oper { get; set; }

    /// <summary>
    /// 出厂时间
    /// </summary>
    public DateTime FactoryTime { get; set; }

    /// <summary>
    /// 质检员
    /// </summary>
    [MaxLength(64)]
    public string Inspector { get; set; }

    protected PHCPile()
    {
    }

    /// <summary>
    /// StitchingTime and FactoryTime are non-nullable, so a pile not yet spliced or shipped still
    /// needs some DateTime value here. The other arguments are stored as given.
    /// </summary>
    public PHCPile(long id, Guid projectId, Guid unitProjectId, Guid partProjectId, string projectName, string unitProjectName, string partProjectName, long orderId, string pileCode, string orderNo, int state, string phcType, string tubeType, string pipeLength, string serial, string pipeNumber, int wallThickness, string joinType, string diameter, DateTime stitchingTime, string oper, DateTime factoryTime, string inspector) : base(id)
    {
        this.ProjectId = projectId;
        this.UnitProjectId = unitProjectId;
        this.PartProjectId = partProjectId;
        this.ProjectName = projectName;
        this.UnitProjectName = unitProjectName;
        this.PartProjectName = partProjectName;
        this.OrderId = orderId;
        this.PileCode = pileCode;
        this.OrderNo = orderNo;
        this.State = state;
        this.PhcType = phcType;
        this.TubeType = tubeType;
        this.PipeLength = pipeLength;
        this.Serial = serial;
        this.PipeNumber = pipeNumber;
        this.WallThickness = wallThickness;
        this.JoinType = joinType;
        this.Diameter = diameter;
        this.StitchingTime = stitchingTime;
        this.Oper = oper;
        this.FactoryTime = factoryTime;
        this.Inspector = inspector;

    }
}
