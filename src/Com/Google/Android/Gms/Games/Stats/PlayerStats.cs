/*
 * Read-only view of one player's statistics: session, purchase and spend figures, plus churn and
 * spend likelihoods, each exposed as a getter.
 */
namespace Com.Google.Android.Gms.Games.Stats
{
	public interface PlayerStats
	{
		float getAverageSessionLength ();

		float getChurnProbability ();

		int getDaysSinceLastPlayed ();

		int getNumberOfPurchases ();

		int getNumberOfSessions ();

		float getSessionPercentile ();

		float getSpendPercentile ();

		float getSpendProbability ();
	}
}
