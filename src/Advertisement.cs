using System;
using UnityEngine;
using GoogleMobileAds.Api;


public class Advertisement : MonoBehaviour
{
    private BannerView bannerView;
    public InterstitialAd interstitialAd;

    public static int _5Dead;
    public float elapsedtime;
    public string appID = "YOUR_ADMOB_APP_ID";
    public string android_banner_id = "YOUR_ADMOB_AD_UNIT_ID";
    public string ios_banner_id = "YOUR_ADMOB_AD_UNIT_ID";
    public string android_interstitial_id = "YOUR_ADMOB_AD_UNIT_ID";
    public string ios_interstitial_id = "YOUR_ADMOB_AD_UNIT_ID";

    public void Awake()
    {
        _5Dead += 1;
        Debug.Log(_5Dead);
    }
    public void Start()
    {
        MobileAds.Initialize(appID);
        RequestInterstitialAd();

    }

    public void Update()
    {
        elapsedtime += Time.deltaTime;
    }


    private void RequestInterstitialAd()
    {

        string adUnitId = string.Empty;
        //에디터에서 빌드 키를 기준으로 OS 정보 표시
#if UNITY_ANDROID
        adUnitId = android_interstitial_id;
#elif UNITY_IPHONE
        adUnitId = ios_interstitial_id;
#else
        adUnitId = "unexpected_platform";
#endif

        interstitialAd = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
        interstitialAd.OnAdClosed += HandleOnInterstitialAdClosed; //전면 광고가 닫히면 이벤트 발생
    }

    public void HandleOnInterstitialAdClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleOnInterstitialAdClosed event received.");
        interstitialAd.Destroy(); //하고 광고 종료
        RequestInterstitialAd(); //다시 로딩하는 코드
    }
    public void ShowInterstitialAd()
    {
        if (interstitialAd.IsLoaded()) //전면광고가 로딩되었는지 여부를 체크
        {
            interstitialAd.Show(); //광고를 보여줌
        }
        else
        {
            interstitialAd.Destroy();
            RequestInterstitialAd();
        }

        
    }
}
