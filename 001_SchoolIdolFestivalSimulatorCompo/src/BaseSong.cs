/*
 * Declares the song data columns and difficulty levels.
 */
namespace SchoolIdolFestivalSimulator.Components
{
    public enum SongColumn
    {
        Name,
        Difficulty,
        TotalIconCount,
        LongIconCount,
        Seconds,
        SongType,
    }

    /// <summary>
    /// Numbering starts at 1, giving values 1 to 5, so 0 matches no member.
    /// </summary>
    public enum SongDifficulty
    {
        Easy = 1,
        Normal,
        Hard,
        Ex,
        SuperEx,
    }
}
