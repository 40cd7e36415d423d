using UnityEngine;
using UnityEngine.UI;

public partial class Play3Script : MonoBehaviour
{

    public Sprite BlackS;

    public Sprite WhiteS;

    public Sprite BlueS;

    public Sprite RedS;

    public Sprite GreenS;

    GameObject bti;

    GameObject ImageGO;

    GameObject TextGO;

    GameObject EasyGO;

    GameObject HardGO;

    GameObject ScoreGO;

    Image imi;

    GameObject gox;

    GameObject gox1;

    Image imx;

    Image imx1;

    AudioSource ClickS;

    AudioSource FinishS;

    AudioSource FailS;

    AudioSource HSS;

    Text textSong;

    Canvas CanGO;

    Canvas CanPlay;

    Canvas CanGuide;

    Canvas CanQuit;

    Canvas CanWait;

    public AudioSource[] Au;

    bool KTPhim1;

    float TGPhim1;

    bool KTHighScore;

    public int[] MotHai;

    public int DoDaiBai;

    public int BienChay;

    public int BienChayMau;

    public float BDDemBlink;

    bool KTBlink;

    public string ButtonBiBlink;

    public Sprite MauBiBlink;

    public int CrScore;

    public bool BatDau;

    public bool KetThuc;

    public bool KTChuyenNguoc;

    public bool Kt5, Kt6, Kt7, Kt8;

    public float kcc;

    public int[] RanDArray;

    Text textnewbest;

    Vector3 Vt3Tam;

    float kc;

    Text TextDM;

    int SoBaiUnlock;

    bool kthienqc;

    bool kthiencanwait;

    public bool EasyM;

    string[] BaiDuocChon;

    public float Speed;

    bool KTSetKetThuc;

    Vector3 Vt3Day1;

    public int[] s;

    public int[] p;

    float TGGiuaHaiPhim = 0.15f;

    string HIGHSCORE;

    float tgblink = 1.5f;

    string subject = "Piano Tiles";

    string body = "https://play.google.com/store/apps/details?id=com.example.pianotiles";

    public int NhomBi;

}
