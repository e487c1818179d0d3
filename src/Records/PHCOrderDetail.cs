/*
 * Line item of a production order, linked by OrderId to the order's long key. It holds one
 * specification: top and bottom tube types, two integer lengths, wall thickness, joint type,
 * diameter text, quantity and a memo.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.ZalveRel.Records;

public class PHCOrderDetail : Entity<long>
{
    public long OrderId { get; set; }
    [MaxLength(64)]
    public string TopTubeType { get; set; }
    [MaxLength(64)]
    public string BottomTubeType { get; set; }
    /// <summary>
    /// PipeLeng and Length are separate integers, and no unit or relation between them is enforced
    /// here.
    /// </summary>
    public int PipeLeng { get; set; }
    public int Length { get; set; }
    public int WallThickness { get; set; }
    [MaxLength(64)]
    public string JoinType { get; set; }
    [MaxLength(64)]
    public string Diameter { get; set; }
    public int Number { get; set; }
    /// <summary>
    /// Memo is capped at MaxLength_Text, which is 1024 characters.
    /// </summary>
    [MaxLength(ZalveRelDbProperties.MaxLength_Text)]
    public string Memo { get; set; }

    protected PHCOrderDetail()
    {
    }

    public PHCOrderDetail(long id, long orderId, string topTubeType, string bottomTubeType, int pipeLeng, int length, int wallThickness, string joinType, string diameter, int number, string memo) : base(id)
    {
        this.OrderId = orderId;
        this.TopTubeType = topTubeType;
        this.BottomTubeType = bottomTubeType;
        this.PipeLeng = pipeLeng;
        this.Length = length;
        this.WallThickness = wallThickness;
        this.JoinType = joinType;
        this.Diameter = diameter;
        this.Number = number;
        this.Memo = memo;
    }
}
