/*
 * Holds achievement identifier strings as compile-time constants in a static class.
 */
using UnityEngine;

public static class GPGSIds
{
    public const string achievement_willkommen = "ACHIEVEMENT_ID_PLACEHOLDER";
}
