/*
 * Stores one steaming run for a tube in a pool: an overall start and end, then three steps, each
 * with its own start, end, duration text and temperature, where step two holds two timed
 * temperature readings instead of one. Deriving from ABP's FullAuditedEntity gives a Guid key plus
 * creation, modification and soft-delete audit columns. The public constructor sets every column
 * in one call, and the protected parameterless one allows creation without arguments.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;

namespace Zalvotia.Ics.ZalveRel.Datas;

public class PHCSteamingData : FullAuditedEntity<Guid>
{
    [MaxLength(ZalveRelDbProperties.MaxLenght_Code)]
    public string TubeCode { get; set; }
    [MaxLength(ZalveRelDbProperties.MaxLenght_Code)]
    public string PoolCode { get; set; }
    [MaxLength(64)]
    public string Operater { get; set; }
    public DateTime BegTime { get; set; }
    public DateTime EndTime { get; set; }
    public DateTime StepOneBegTime { get; set; }
    public DateTime StepOneEndTime { get; set; }
    /// <summary>
    /// Durations are free text up to 64 characters rather than TimeSpan, and nothing here derives
    /// them from the step's begin and end times, so the two can disagree.
    /// </summary>
    [MaxLength(64)]
    public string StepOneDuration { get; set; }
    public double StepOneTemp { get; set; }
    public DateTime StepTwoBegTime { get; set; }
    public DateTime StepTwoEndTime { get; set; }
    [MaxLength(64)]
    public string StepTwoDuration { get; set; }
    /// <summary>
    /// Step two keeps two separate time and temperature pairs, and no order between the two times
    /// is enforced.
    /// </summary>
    public DateTime StepTwoTime1 { get; set; }
    public double StepTwoTemp1 { get; set; }
    public DateTime StepTwoTime2 { get; set; }
    public double StepTwoTemp2 { get; set; }
    public DateTime StepThreeBegTime { get; set; }
    public DateTime StepThreeEndTime { get; set; }
    [MaxLength(64)]
    public string StepThreeDuration { get; set; }
    public double StepThreeTemp { get; set; }

    protected PHCSteamingData()
    {
    }

    /// <summary>
    /// Assigns each argument unchanged with no validation, so empty codes or reversed times are
    /// stored as given.
    /// </summary>
    public PHCSteamingData(Guid id, string tubeCode, string poolCode, string operater, DateTime begTime, DateTime endTime, DateTime stepOneBegTime, DateTime stepOneEndTime, string stepOneDuration, double stepOneTemp, DateTime stepTwoBegTime, DateTime stepTwoEndTime, string stepTwoDuration, DateTime stepTwoTime1, double stepTwoTemp1, DateTime stepTwoTime2, double stepTwoTemp2, DateTime stepThreeBegTime, DateTime stepThreeEndTime, string stepThreeDuration, double stepThreeTemp) : base(id)
    {
        this.TubeCode = tubeCode;
        this.PoolCode = poolCode;
        this.Operater = operater;
        this.BegTime = begTime;
        this.EndTime = endTime;
        this.StepOneBegTime = stepOneBegTime;
        this.StepOneEndTime = stepOneEndTime;
        this.StepOneDuration = stepOneDuration;
        this.StepOneTemp = stepOneTemp;
        this.StepTwoBegTime = stepTwoBegTime;
        this.StepTwoEndTime = stepTwoEndTime;
        this.StepTwoDuration = stepTwoDuration;
        this.StepTwoTime1 = stepTwoTime1;
        this.StepTwoTemp1 = stepTwoTemp1;
        this.StepTwoTime2 = stepTwoTime2;
        this.StepTwoTemp2 = stepTwoTemp2;
        this.StepThreeBegTime = stepThreeBegTime;
        this.StepThreeEndTime = stepThreeEndTime;
        this.StepThreeDuration = stepThreeDuration;
        this.StepThreeTemp = stepThreeTemp;
    }
}
