using UnityEngine;
using UnityEngine.UI;

public partial class Play2Script : MonoBehaviour
{
    //initialising variables//
    public Sprite BlackS, WhiteS, TranS, BlueS, RedS, GreenS;
    /// <summary>
    /// Private fields like these are not serialized by Unity, so each play session starts with them
    /// null, zero or false until code assigns them.
    /// </summary>
    GameObject bti;
    GameObject btj;
    GameObject ImageGO;
    GameObject TextGO;
    GameObject EasyGO;
    GameObject ScoreGO;
    Image imi;
    Image imj;
    GameObject gox;
    Image imx;
    AudioSource ClickS;
    AudioSource FinishS;
    AudioSource FailS;
    AudioSource HSS;
    Text textSong;
    //variables for color achanging when each ball gets tapped//
    float TGChuyenMau;
    bool KTChuyenMau = false;
    //initializes canvases//
    Canvas CanGO;
    Canvas CanPlay;
    Canvas CanGuide;
    Canvas CanNen;
    Canvas CanQuit;
    Canvas CanWait;
    /// <summary>
    /// This array stays null until assigned, so indexing it earlier throws.
    /// </summary>
    AudioSource[] Au;
    bool KTPhim1;
    float TGPhim1;
    //detects if high score was hit//
    bool KTHighScore;
    //initializes choice for the game for whether the first press is green or red//
    public int[] MotHai;
    //variables for the length of the game//
    public int DoDaiBai;
    /// <summary>
    /// Public fields are serialized, so values set in the Inspector override the C# defaults.
    /// </summary>
    public int BienChay;
    //initializes the blinking of buttons//
    float DemBlink;
    public float BDDemBlink;
    bool KTBlink;
    string ButtonBiBlink;
    Sprite MauBiBlink;
    //initializes the count for positive button taps//
    public int CrScore;
    float CS;
    //begins the game/terminates the game//
    public bool BatDau;
    public bool KetThuc;
    float BatDauDem;
    //records the total time in the game//
    public float TongTG;
    //variables for detecting what amount of songs have been unlocked//
    public bool Kt5, Kt6, Kt7, Kt8;
    int SoBaiUnlock;
    //how fast the balls go on screen//
    public float Speed;
    //checks for rewarded ad being shown//
    bool kthienqc;
    bool kthiencanwait;
    //detects for whether or not the end of the game has been hit//
    bool KTKetThuc;
    Text TextDM;
    Text textnewbest;
    //chooses songs from the song database for gameplay//
    string[] BaiDuocChon;
    //holders for color checking//
    public int ktint;
    /// <summary>
    /// Unity serializes these public arrays, so their lengths come from the Inspector.
    /// </summary>
    public int[] s;
    public int[] p;
}
