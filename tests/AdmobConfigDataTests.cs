using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Xunit;
using com.FENVETEC.MobileThird;

public class AdmobConfigDataTests
{
#if UNITY_IOS
	private const string Platform = "ios";
#else
	private const string Platform = "android";
#endif

	[Fact]
	public void ReadsJsonKeepingDefaultsForMissingKeysAndNullForNull()
	{
		AdmobConfigData config = JsonConvert.DeserializeObject<AdmobConfigData>(
			"{\"appIdAdmobAndroid\": \"app\", \"android_reward_ids\": null}");
		Assert.Equal("app", config.appIdAdmobAndroid);
		Assert.Empty(config.androidInterstitialIds);
		Assert.Null(config.androidRewardIds);
		Assert.Equal(string.Empty, config.GetInterstitialId());
		Assert.Equal(string.Empty, config.GetRewardId());
	}

	[Fact]
	public void GetBannerIdPicksEachConfiguredId()
	{
		AssertPicksEach(Platform + "_banner_ids", config => config.GetBannerId());
	}

	[Fact]
	public void GetInterstitialIdPicksEachConfiguredId()
	{
		AssertPicksEach(Platform + "_interstitial_ids", config => config.GetInterstitialId());
	}

	[Fact]
	public void GetRewardIdPicksEachConfiguredId()
	{
		AssertPicksEach(Platform + "_reward_ids", config => config.GetRewardId());
	}

	private static void AssertPicksEach(string key, Func<AdmobConfigData, string> pick)
	{
		AdmobConfigData config = JsonConvert.DeserializeObject<AdmobConfigData>(
			"{\"" + key + "\": [\"a\", \"b\", \"c\"]}");
		HashSet<string> picked = new HashSet<string>();
		for (int i = 0; i < 200; i++)
		{
			picked.Add(pick(config));
		}
		Assert.Equal(new[] { "a", "b", "c" }, picked.OrderBy(id => id));
	}
}
