// Stand-ins for the Play services types (Com.Google.Android.Gms) that src/Com names: types only,
// nothing in the game calls them. They implement src's own interfaces, so src's project compiles
// this file. See README.md.
using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status : Result
    {
        public Status getStatus() { return this; }
    }

    public class PendingResult<R> where R : Result { }

    public class GoogleApiClient { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject : Stats_LoadPlayerStatsResult
    {
        readonly Status status;
        readonly PlayerStats playerStats;

        public Stats_LoadPlayerStatsResultObject(Status status, PlayerStats playerStats)
        {
            this.status = status;
            this.playerStats = playerStats;
        }

        public Status getStatus() { return status; }
        public PlayerStats getPlayerStats() { return playerStats; }
    }
}
