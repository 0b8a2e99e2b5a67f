/*
 * Loads an ad config from the JSON file named by the first argument and prints one id of each
 * kind.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using com.FENVETEC.MobileThird;

AdmobConfigData config = JsonConvert.DeserializeObject<AdmobConfigData>(File.ReadAllText(args[0]));
// Each getter may return a different configured id on each run.
Console.WriteLine("banner: " + config.GetBannerId());
Console.WriteLine("interstitial: " + config.GetInterstitialId());
Console.WriteLine("reward: " + config.GetRewardId());
