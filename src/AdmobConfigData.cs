using System;
using UnityEngine;
using Newtonsoft.Json;

namespace com.FENVETEC.MobileThird
{
	/// <summary>
	/// Field defaults remain for keys missing from the JSON.
	/// </summary>
	[Serializable]
	public class AdmobConfigData
	{
		// Android
		[JsonProperty("appIdAdmobAndroid")]
		public string appIdAdmobAndroid = string.Empty;

		[JsonProperty("android_name")]
		public string[] androidNames = new string[0];

		[JsonProperty("android_banner_ids")]
		public string[] androidBannerIds = new string[0];

		[JsonProperty("android_interstitial_ids")]
		public string[] androidInterstitialIds = new string[0];

		[JsonProperty("android_reward_ids")]
		public string[] androidRewardIds = new string[0];

		// Ios
		[JsonProperty("appIdAdmobIos")]
		public string appIdAdmobIos = string.Empty;

		[JsonProperty("ios_name")]
		public string[] iosNames = new string[0];

		[JsonProperty("ios_banner_ids")]
		public string[] iosBannerIds = new string[0];

		[JsonProperty("ios_interstitial_ids")]
		public string[] iosInterstitialIds = new string[0];

		[JsonProperty("ios_reward_ids")]
		public string[] iosRewardIds = new string[0];

		/// <summary>
		/// Gets the banner identifier.
		/// </summary>
		/// <returns>The banner identifier.</returns>
		public string GetBannerId()
		{
			// Callers get an empty string, never null, when no banner ID is configured.
			string result = string.Empty;

			// An explicit JSON null replaces the empty-array default, so both null and empty lists
			// leave the result empty.
#if UNITY_IOS
			if (this.iosBannerIds != null
				&& this.iosBannerIds.Length > 0)
			{
				result = this.iosBannerIds[UnityEngine.Random.Range(0, this.iosBannerIds.Length)];
			}
#else
			if (this.androidBannerIds != null
				&& this.androidBannerIds.Length > 0)
			{
				// Unity's integer Random.Range excludes its upper bound, so with 3 IDs the index
				// is 0, 1 or 2; repeated calls may pick different IDs.
				result = this.androidBannerIds[UnityEngine.Random.Range(0, this.androidBannerIds.Length)];
			}
#endif

			return result;
		}

		/// <summary>
		/// Gets the interstitial identifier.
		/// </summary>
		/// <returns>The interstitial identifier.</returns>
		public string GetInterstitialId()
		{
			string result = string.Empty;
#if UNITY_IOS
			if(this.iosInterstitialIds != null
				&& this.iosInterstitialIds.Length > 0)
			{
				result = this.iosInterstitialIds[UnityEngine.Random.Range(0, this.iosInterstitialIds.Length)];
			}
#else
			if(this.androidInterstitialIds != null
				&& this.androidInterstitialIds.Length > 0)
			{
				// Same exclusive upper bound, so the index stays inside the array.
				result = this.androidInterstitialIds[UnityEngine.Random.Range(0, this.androidInterstitialIds.Length)];
			}
#endif

			return result;
		}

		/// <summary>
		/// Gets the reward identifier.
		/// </summary>
		/// <returns>The reward identifier.</returns>
		public string GetRewardId()
		{
			string result = string.Empty;
#if UNITY_IOS
			if (this.iosRewardIds != null
				&& this.iosRewardIds.Length > 0)
			{
				result = this.iosRewardIds[UnityEngine.Random.Range(0, this.iosRewardIds.Length)];
			}
#else
			if (this.androidRewardIds != null
				&& this.androidRewardIds.Length > 0)
			{
				result = this.androidRewardIds[UnityEngine.Random.Range(0, this.androidRewardIds.Length)];
			}
#endif

			return result;
		}
	}
}
