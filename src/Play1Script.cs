/*
 * Holds only the state of a Unity MonoBehaviour: public sprites, sounds, arrays and play values
 * that Unity serializes and shows in the Inspector, plus private references to scene objects,
 * images, sounds, canvases and flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Play1Script : MonoBehaviour
{

    /// <summary>
    /// Public fields like these sprites are serialized by Unity, so Inspector-assigned values
    /// replace the defaults at load.
    /// </summary>
    public Sprite BlackS;

    public Sprite WhiteS;

    public Sprite TranS;

    public Sprite BlueS;

    public Sprite RedS;

    public Sprite GreenS;

    /// <summary>
    /// Private fields are not serialized, so these references stay null until assigned in code.
    /// </summary>
    GameObject bti;

    GameObject btj;

    GameObject ImageGO;

    GameObject TextGO;

    GameObject EasyGO;

    GameObject HardGO;

    GameObject ScoreGO;

    Image imi;

    Image imj;

    GameObject gox;

    GameObject gox1;

    Image imx;

    Image imx1;

    AudioSource ClickS;

    AudioSource FinishS;

    AudioSource FailS;



    AudioSource HSS;

    Text textSong;

    float TGChuyenMau;

    Canvas CanGO;

    Canvas CanPlay;

    Canvas CanGuide;

    Canvas CanQuit;

    Canvas CanWait;

    /// <summary>
    /// Unity creates this public array empty when no Inspector entries are given.
    /// </summary>
    public AudioSource[] Au;

    bool KTPhim1;

    float TGPhim1;

    bool KTHighScore;

    public int[] MotHai;

    public int DoDaiBai;

    public int BienChay;

    public int BienChayMau;

    float DemBlink;

    public float BDDemBlink;

    bool KTBlink;

    public string ButtonBiBlink;

    public Sprite MauBiBlink;

    public int CrScore;

    public bool BatDau;

    public bool KetThuc;

    public float TongTG;

    public bool KTChuyenNguoc;

    /// <summary>
    /// One statement declares four separate public bools, each defaulting to false.
    /// </summary>
    public bool Kt5, Kt6, Kt7, Kt8;

    public float kcc;

    public int[] RanDArray;

    Text textnewbest;

    Vector3 Vt3Tam1;

    Vector3 Vt3Tam;

    float kc;

    Text TextDM;

    int SoBaiUnlock;

    bool kthienqc;

    bool kthiencanwait;

    int chedosound;

    public bool EasyM;

    string[] BaiDuocChon;

    public int ktint;

    public bool KTDiChuyen;

    public float Speed;

    bool KTSetKetThuc;

    Vector3 Vt3Day1;

    /// <summary>
    /// Public int arrays keep whatever length and values the Inspector holds.
    /// </summary>
    public int[] s;

    public int[] p;

}
