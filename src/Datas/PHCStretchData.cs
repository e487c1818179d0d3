/*
 * Stores one stretching run on a tube for a client, referenced by ClientId. It holds actual and
 * design tension, head type, a set of float measurements named by stage, reductions, tube
 * movement, real and theoretical length, a deviation rate, start and end times and the operator.
 * It has a Guid key and ABP full-audit fields, and its constructors assign values without
 * computing or checking any of them.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCStretchData : FullAuditedEntity<Guid>
{
    /// <summary>
    /// A plain Guid holding a client's id, and this class declares no navigation property, so the
    /// client is fetched separately.
    /// </summary>
    public Guid ClientId { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLenght_Code)]
    public string TubeCode { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLength_Name)]
    public string? ProjectName { get; set; }
    /// <summary>
    /// float keeps about seven significant digits, so a value such as 1234567.89 is stored as
    /// 1234567.875.
    /// </summary>
    public float ActualTension { get; set; }
    public float DesignTension { get; set; }
    [MaxLength(256)]
    public string? HeadType { get; set; }
    public float Per10P { get; set; }
    public float Per20P { get; set; }
    public float Per100P { get; set; }
    public float Per0Per10 { get; set; }
    public float Per10Per20 { get; set; }
    public float Per20Per100 { get; set; }
    public float Per20Per103 { get; set; }
    public float GivePer10P { get; set; }
    public float GivePer20P { get; set; }
    public float GivePer100P { get; set; }
    public float SteelReduce { get; set; }
    public float HeadReduce { get; set; }
    public float TubeMove { get; set; }
    public float RealLength { get; set; }
    public float TheoryLength { get; set; }
    /// <summary>
    /// Stored as given, and no code here computes it from RealLength and TheoryLength.
    /// </summary>
    public float DevRate { get; set; }
    public DateTime BegTime { get; set; }
    public DateTime EndTime { get; set; }
    [MaxLength(64)]
    public string? Operater { get; set; }

    /// <summary>
    /// This constructor is public, unlike the other entities' protected parameterless constructors,
    /// so any caller can build an empty record with null strings, zero floats and default times.
    /// </summary>
    public PHCStretchData ()
    {

    }

    public PHCStretchData(Guid id, Guid clientId, string tubeCode, string? projectName, float actualTension, float designTension, string? headType, float per10P, float per20P, float per100P, float per0Per10, float per10Per20, float per20Per100, float per20Per103, float givePer10P, float givePer20P, float givePer100P, float steelReduce, float headReduce, float tubeMove, float realLength, float theoryLength, float devRate, DateTime begTime, DateTime endTime, string? operater) : base(id)
    {
        this.ClientId = clientId;
        this.TubeCode = tubeCode;
        this.ProjectName = projectName;
        this.ActualTension = actualTension;
        this.DesignTension = designTension;
        this.HeadType = headType;
        this.Per10P = per10P;
        this.Per20P = per20P;
        this.Per100P = per100P;
        this.Per0Per10 = per0Per10;
        this.Per10Per20 = per10Per20;
        this.Per20Per100 = per20Per100;
        this.Per20Per103 = per20Per103;
        this.GivePer10P = givePer10P;
        this.GivePer20P = givePer20P;
        this.GivePer100P = givePer100P;
        this.SteelReduce = steelReduce;
        this.HeadReduce = headReduce;
        this.TubeMove = tubeMove;
        this.RealLength = realLength;
        this.TheoryLength = theoryLength;
        this.DevRate = devRate;
        this.BegTime = begTime;
        this.EndTime = endTime;
        this.Operater = operater;
    }
}
