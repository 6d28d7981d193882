/*
 * An enum of eight tile formats, numbered from zero in the order declared.
 */
using UnityEngine;

public enum BackYardTileFormat
{
    /// <summary>
    /// This is zero, so an unassigned field of this type holds it.
    /// </summary>
    exclude,

    start,

    middle,

    end,

    spacer1,
    spacer2,
    spacer3,
    spacer4,
}
