/*
 * Keeps a soundboard alive across scene loads, sets up an AdMob banner, and wires eight buttons to
 * toggle eight audio sources. Awake creates and requests the banner before Start adds click
 * handlers; Update reshows it whenever hidden is true.
 */
using UnityEngine;
using UnityEngine.UI;

public class playbutn : MonoBehaviour {
	public const string AD_UNIT_ID = "ca-app-pub-0000000000000000/0000000000";
	public Button btn1;
	public Button btn2;
	public Button btn3;
	public Button btn4;
	public Button btn5;
	public Button btn6;
	public Button btn7;
	public Button btn8;
	public AudioSource s1;
	public AudioSource s2;
	public AudioSource s3;
	public AudioSource s4;
	public AudioSource s5;
	public AudioSource s6;
	public AudioSource s7;
	public AudioSource s8;
	/// <summary>
	/// Taken from this GameObject in Awake, which Update relies on.
	/// </summary>
	private AdMobPlugin plug;
	private int time = 0;
	/// <summary>
	/// Starts true so the first frame shows the banner; setting it true again reshows it once.
	/// </summary>
	public bool hidden = true;


	void Awake(){
		DontDestroyOnLoad (this);
		plug = GetComponent<AdMobPlugin>();
		plug.CreateBanner(AD_UNIT_ID, AdMobPlugin.AdSize.SmartBanner, false, string.Empty, false);
		plug.RequestAd ();
		plug.HideBanner ();
		plug.ShowBanner ();
	}

	// Use this for initialization
	void Start () {
		// Each lambda captures a constant, so button N always calls PlaySound(N).
		btn1.onClick.AddListener(() => PlaySound(1));
		btn2.onClick.AddListener(() => PlaySound(2));
		btn3.onClick.AddListener(() => PlaySound(3));
		btn4.onClick.AddListener(() => PlaySound(4));
		btn5.onClick.AddListener(() => PlaySound(5));
		btn6.onClick.AddListener(() => PlaySound(6));
		btn7.onClick.AddListener(() => PlaySound(7));
		btn8.onClick.AddListener(() => PlaySound(8));


	
	}
	
	// Update is called once per frame
	void Update () {
		if (hidden) {
			hidden = false;
			plug.ShowBanner();
		}
	
	}

	/// <summary>
	/// Toggles one source: stops it if playing, else plays it; values outside 1 to 8 match no case
	/// and do nothing.
	/// </summary>
	private void PlaySound(int sound)
	{

		switch(sound)
		{
		case 1:
			if(s1.isPlaying){
				s1.Stop ();
			}else{
			s1.Play ();
			}
			break;
		case 2:
			if(s2.isPlaying){
				s2.Stop ();
			}else{
			s2.Play ();
			}
			break;
		case 3:
			if(s3.isPlaying){
				s3.Stop ();
			}else{
				s3.Play ();
			}
			break;
		case 4:
			if(s4.isPlaying){
				s4.Stop ();
			}else{
			s4.Play ();
			}
			break;
		case 5:
			if(s5.isPlaying){
				s5.Stop ();
			}else{
			s5.Play ();
			}
			break;
		case 6:
			if(s6.isPlaying){
				s6.Stop ();
			}else{
			s6.Play ();
			}
			break;
		case 7:
			if(s7.isPlaying){
				s7.Stop ();
			}else{
			s7.Play ();
			}
			break;
		case 8:
			if(s8.isPlaying){
				s8.Stop ();
			}else{
			s8.Play ();
			}
			break;
		}
	}



}
