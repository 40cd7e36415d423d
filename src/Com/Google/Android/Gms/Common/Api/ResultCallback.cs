/*
 * Callback contract: onResult receives one finished result of type R, where R must implement
 * Result.
 */
namespace Com.Google.Android.Gms.Common.Api
{
	public interface ResultCallback<R>
		where R : global::Com.Google.Android.Gms.Common.Api.Result
	{
		void onResult (R value);
	}
}
