/*
 * Looks up the components of the GameObject hierarchy under this panel and stores them in the
 * fields of a shared detail object, then connects two buttons to overridable handlers. When Unity
 * calls Start, SetAllMemberValue runs first and finds every child by a fixed slash-separated path
 * relative to this transform. Only after it finishes does InitUI run, so a subclass override of
 * InitUI finds the detail fields already set. Both steps share one try block, so a failure is
 * logged and the rest of setup is skipped. InitUI, OnS_CloseButton and OnButton are virtual and
 * empty or minimal here; subclasses put their behaviour in them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// BuyChina快捷购买界面
/// </summary>
public class BuyChinaPanelBase : BasePanel
{
	/// <summary>
	/// Receives the component references found by SetAllMemberValue. This class never assigns
	/// detail itself, only the fields inside it, so whatever instance it holds when Start runs is
	/// the one that gets filled.
	/// </summary>
	public BuyChinaPanelDetail detail;

	/// <summary>
	/// Unity calls Start once, before the first frame update of this enabled component. It is the
	/// only place in this class that triggers the lookups and InitUI, so other code that reads
	/// detail before then sees fields that have not been set yet.
	/// </summary>
	private void Start()
	{
        // One try block covers both calls. If any lookup in SetAllMemberValue throws, the
        // statements after it are skipped, the button handlers are not attached and InitUI never
        // runs. The panel object stays alive with a partly filled detail.
        try
        {
            // Runs first so that an InitUI override can read the detail fields it sets.
            SetAllMemberValue();
            InitUI();
        }
        catch (System.Exception ex)
        {
            // Concatenating the exception calls its ToString, so the log carries the exception
            // type, message and stack trace. Nothing is rethrown, so a failure shows only in the
            // console.
            Debug.LogError("UI error :" + ex);
        }
    }

	/// <summary>
	/// Each statement finds a child by path under this transform and stores one component from it.
	/// transform.Find returns null when the path matches nothing, and reading .gameObject on that
	/// null throws, so a renamed or moved child stops the method at that statement. GetComponent on
	/// an object that exists returns null instead of throwing when the component is absent, so that
	/// case leaves the field null without any error. Several fields are written more than once from
	/// different paths: each keeps only its last value, but every earlier path must still resolve.
	/// </summary>
	public void SetAllMemberValue()
	{
		// The S_CloseButton object supplies both an Image and a Button. The Button must be
		// present, because the close handler component is added to its gameObject at the end of
		// this method.
		detail.S_CloseButton_Image = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Image> ();
		detail.S_CloseButton_Button = transform.Find("Panel/bg/S_CloseButton").gameObject.GetComponent<Button> ();
		// daoju section, TopImgBg header: Title (1) and Title (2) sit directly under it, and a
		// Button child holds Title (3), Title (4) and an Image. Each Text is read together with
		// the Shadow and ContentSizeFitter on the same object.
		detail.Title1_Text = transform.Find("Panel/bg/daoju/TopImgBg/Title (1)").gameObject.GetComponent<Text> ();
		detail.Title1_Shadow = transform.Find("Panel/bg/daoju/TopImgBg/Title (1)").gameObject.GetComponent<Shadow> ();
		detail.Title1_ContentSizeFitter = transform.Find("Panel/bg/daoju/TopImgBg/Title (1)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title2_Text = transform.Find("Panel/bg/daoju/TopImgBg/Title (2)").gameObject.GetComponent<Text> ();
		detail.Title2_Shadow = transform.Find("Panel/bg/daoju/TopImgBg/Title (2)").gameObject.GetComponent<Shadow> ();
		detail.Title2_ContentSizeFitter = transform.Find("Panel/bg/daoju/TopImgBg/Title (2)").gameObject.GetComponent<ContentSizeFitter> ();
		// Title3_* and Title4_* set here are replaced further down by the N_Button children under
		// goldbg. Image_Image is replaced by many later statements. After the method, none of
		// these fields point into TopImgBg/Button.
		detail.Title3_Text = transform.Find("Panel/bg/daoju/TopImgBg/Button/Title (3)").gameObject.GetComponent<Text> ();
		detail.Title3_Shadow = transform.Find("Panel/bg/daoju/TopImgBg/Button/Title (3)").gameObject.GetComponent<Shadow> ();
		detail.Title3_ContentSizeFitter = transform.Find("Panel/bg/daoju/TopImgBg/Button/Title (3)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title4_Text = transform.Find("Panel/bg/daoju/TopImgBg/Button/Title (4)").gameObject.GetComponent<Text> ();
		detail.Title4_Shadow = transform.Find("Panel/bg/daoju/TopImgBg/Button/Title (4)").gameObject.GetComponent<Shadow> ();
		detail.Title4_ContentSizeFitter = transform.Find("Panel/bg/daoju/TopImgBg/Button/Title (4)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/daoju/TopImgBg/Button/Image").gameObject.GetComponent<Image> ();
		// Button_Button is not written again later in the method, so it keeps pointing at
		// TopImgBg/Button and is the button that receives OnButton below.
		detail.Button_Image = transform.Find("Panel/bg/daoju/TopImgBg/Button").gameObject.GetComponent<Image> ();
		detail.Button_Button = transform.Find("Panel/bg/daoju/TopImgBg/Button").gameObject.GetComponent<Button> ();
		detail.TopImgBg_Image = transform.Find("Panel/bg/daoju/TopImgBg").gameObject.GetComponent<Image> ();
		// The daoju grid entry N_Button reuses the names Title (3) and Title (4). Nothing later
		// writes Title3_* or Title4_*, so these are the values that remain.
		detail.Title3_Text = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (3)").gameObject.GetComponent<Text> ();
		detail.Title3_Shadow = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (3)").gameObject.GetComponent<Shadow> ();
		detail.Title3_ContentSizeFitter = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (3)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (4)/Image").gameObject.GetComponent<Image> ();
		detail.Title4_Text = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (4)").gameObject.GetComponent<Text> ();
		detail.Title4_Shadow = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (4)").gameObject.GetComponent<Shadow> ();
		detail.Title4_ContentSizeFitter = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (4)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Image").gameObject.GetComponent<Image> ();
		// Image1_Image, Title5_* and gbtext_* are read only from this N_Button. Unlike the
		// repeated names, they keep the values set here.
		detail.Image1_Image = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Image (1)").gameObject.GetComponent<Image> ();
		detail.Title5_Text = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (5)").gameObject.GetComponent<Text> ();
		detail.Title5_Shadow = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (5)").gameObject.GetComponent<Shadow> ();
		detail.Title5_ContentSizeFitter = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/Title (5)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.gbtext_Text = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/gbtext").gameObject.GetComponent<Text> ();
		detail.gbtext_Shadow = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/gbtext").gameObject.GetComponent<Shadow> ();
		detail.gbtext_ContentSizeFitter = transform.Find("Panel/bg/daoju/goldbg/Buygrld/N_Button/gbtext").gameObject.GetComponent<ContentSizeFitter> ();
		// Every section has the same goldbg/Buygrld shape. goldbg carries an Image, a ScrollRect
		// and a Mask. Its child Buygrld carries the GridLayoutGroup that arranges the entries. The
		// Buygrld_ and goldbg_ fields are shared, so each section overwrites them in turn.
		detail.Buygrld_GridLayoutGroup = transform.Find("Panel/bg/daoju/goldbg/Buygrld").gameObject.GetComponent<GridLayoutGroup> ();
		detail.goldbg_Image = transform.Find("Panel/bg/daoju/goldbg").gameObject.GetComponent<Image> ();
		detail.goldbg_ScrollRect = transform.Find("Panel/bg/daoju/goldbg").gameObject.GetComponent<ScrollRect> ();
		detail.goldbg_Mask = transform.Find("Panel/bg/daoju/goldbg").gameObject.GetComponent<Mask> ();
		// The section root daoju carries its own Image and Mask. Each section root has fields of
		// its own, unlike the nested goldbg and Buygrld parts.
		detail.daoju_Image = transform.Find("Panel/bg/daoju").gameObject.GetComponent<Image> ();
		detail.daoju_Mask = transform.Find("Panel/bg/daoju").gameObject.GetComponent<Mask> ();
		// libao is looked up only down to its grid. No entries under its Buygrld are read, so none
		// of them has a field in detail.
		detail.Buygrld_GridLayoutGroup = transform.Find("Panel/bg/libao/goldbg/Buygrld").gameObject.GetComponent<GridLayoutGroup> ();
		detail.goldbg_Image = transform.Find("Panel/bg/libao/goldbg").gameObject.GetComponent<Image> ();
		detail.goldbg_ScrollRect = transform.Find("Panel/bg/libao/goldbg").gameObject.GetComponent<ScrollRect> ();
		detail.goldbg_Mask = transform.Find("Panel/bg/libao/goldbg").gameObject.GetComponent<Mask> ();
		detail.libao_Image = transform.Find("Panel/bg/libao").gameObject.GetComponent<Image> ();
		detail.libao_Mask = transform.Find("Panel/bg/libao").gameObject.GetComponent<Mask> ();
		// zuanshi's grid has six entries: btnbg, then btnbg (1) to btnbg (5). Each entry has Title
		// (6), Title (7), Title (8), an Image, and an N_Button holding Title (9). The Title6 to
		// Title9 and Image fields are rewritten once per entry, so only the last entry's
		// references survive in them.
		detail.Title6_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (6)").gameObject.GetComponent<Text> ();
		detail.Title6_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (6)").gameObject.GetComponent<Shadow> ();
		detail.Title6_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (6)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Image").gameObject.GetComponent<Image> ();
		detail.Title7_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (7)").gameObject.GetComponent<Text> ();
		detail.Title7_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (7)").gameObject.GetComponent<Shadow> ();
		detail.Title7_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (7)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		// The entry backgrounds have numbered fields, btnbg_Image through btnbg5_Image, so each
		// entry's root Image gets its own slot. zuanshi2 later writes the same six fields.
		detail.btnbg_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg").gameObject.GetComponent<Image> ();
		detail.Title6_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (6)").gameObject.GetComponent<Text> ();
		detail.Title6_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (6)").gameObject.GetComponent<Shadow> ();
		detail.Title6_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (6)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Image").gameObject.GetComponent<Image> ();
		detail.Title7_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (7)").gameObject.GetComponent<Text> ();
		detail.Title7_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (7)").gameObject.GetComponent<Shadow> ();
		detail.Title7_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (7)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg1_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (1)").gameObject.GetComponent<Image> ();
		// The third entry repeats the first entry's layout. A child missing from any one entry
		// throws here, even though its field is replaced by the next entry.
		detail.Title6_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (6)").gameObject.GetComponent<Text> ();
		detail.Title6_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (6)").gameObject.GetComponent<Shadow> ();
		detail.Title6_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (6)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Image").gameObject.GetComponent<Image> ();
		detail.Title7_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (7)").gameObject.GetComponent<Text> ();
		detail.Title7_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (7)").gameObject.GetComponent<Shadow> ();
		detail.Title7_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (7)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg2_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (2)").gameObject.GetComponent<Image> ();
		detail.Title6_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (6)").gameObject.GetComponent<Text> ();
		detail.Title6_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (6)").gameObject.GetComponent<Shadow> ();
		detail.Title6_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (6)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Image").gameObject.GetComponent<Image> ();
		detail.Title7_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (7)").gameObject.GetComponent<Text> ();
		detail.Title7_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (7)").gameObject.GetComponent<Shadow> ();
		detail.Title7_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (7)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg3_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (3)").gameObject.GetComponent<Image> ();
		detail.Title6_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (6)").gameObject.GetComponent<Text> ();
		detail.Title6_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (6)").gameObject.GetComponent<Shadow> ();
		detail.Title6_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (6)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Image").gameObject.GetComponent<Image> ();
		detail.Title7_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (7)").gameObject.GetComponent<Text> ();
		detail.Title7_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (7)").gameObject.GetComponent<Shadow> ();
		detail.Title7_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (7)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg4_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (4)").gameObject.GetComponent<Image> ();
		// Last zuanshi entry. zuanshi2 entries have no Title (6) or Title (7), so the Title6_* and
		// Title7_* values read from btnbg (5) here are the ones left in detail.
		detail.Title6_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (6)").gameObject.GetComponent<Text> ();
		detail.Title6_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (6)").gameObject.GetComponent<Shadow> ();
		detail.Title6_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (6)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Image").gameObject.GetComponent<Image> ();
		detail.Title7_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (7)").gameObject.GetComponent<Text> ();
		detail.Title7_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (7)").gameObject.GetComponent<Shadow> ();
		detail.Title7_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (7)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg5_Image = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld/btnbg (5)").gameObject.GetComponent<Image> ();
		// zuanshi's grid and scroll area replace the daoju and libao values in the shared fields.
		// zuanshi2 in turn replaces them.
		detail.Buygrld_GridLayoutGroup = transform.Find("Panel/bg/zuanshi/goldbg/Buygrld").gameObject.GetComponent<GridLayoutGroup> ();
		detail.goldbg_Image = transform.Find("Panel/bg/zuanshi/goldbg").gameObject.GetComponent<Image> ();
		detail.goldbg_ScrollRect = transform.Find("Panel/bg/zuanshi/goldbg").gameObject.GetComponent<ScrollRect> ();
		detail.goldbg_Mask = transform.Find("Panel/bg/zuanshi/goldbg").gameObject.GetComponent<Mask> ();
		// zuanshi's root Image and Mask get dedicated fields, so these keep their values.
		detail.zuanshi_Image = transform.Find("Panel/bg/zuanshi").gameObject.GetComponent<Image> ();
		detail.zuanshi_Mask = transform.Find("Panel/bg/zuanshi").gameObject.GetComponent<Mask> ();
		// zuanshi2 has the same six-entry grid, but each entry has only N_Button/Title (9), an
		// Image and Title (8), with no Title (6) or Title (7). Its writes are the last ones to
		// Title8_*, Title9_*, Image_Image and the btnbg fields, so those all end up on zuanshi2
		// objects.
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg/Image").gameObject.GetComponent<Image> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		// btnbg_Image moves here from zuanshi's first entry to zuanshi2's first entry. The five
		// numbered btnbg fields move the same way below.
		detail.btnbg_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg").gameObject.GetComponent<Image> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)/Image").gameObject.GetComponent<Image> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg1_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (1)").gameObject.GetComponent<Image> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)/Image").gameObject.GetComponent<Image> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg2_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (2)").gameObject.GetComponent<Image> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)/Image").gameObject.GetComponent<Image> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg3_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (3)").gameObject.GetComponent<Image> ();
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)/Image").gameObject.GetComponent<Image> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg4_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (4)").gameObject.GetComponent<Image> ();
		// Final entry: Title9_*, Image_Image and Title8_* take their lasting values here, from
		// zuanshi2/goldbg/Buygrld/btnbg (5).
		detail.Title9_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)/N_Button/Title (9)").gameObject.GetComponent<Text> ();
		detail.Title9_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)/N_Button/Title (9)").gameObject.GetComponent<Shadow> ();
		detail.Title9_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)/N_Button/Title (9)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Image_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)/Image").gameObject.GetComponent<Image> ();
		detail.Title8_Text = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)/Title (8)").gameObject.GetComponent<Text> ();
		detail.Title8_Shadow = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)/Title (8)").gameObject.GetComponent<Shadow> ();
		detail.Title8_ContentSizeFitter = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)/Title (8)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.btnbg5_Image = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld/btnbg (5)").gameObject.GetComponent<Image> ();
		// Last writes to the shared grid and scroll fields. After SetAllMemberValue,
		// Buygrld_GridLayoutGroup and the three goldbg_ fields refer to zuanshi2's components.
		detail.Buygrld_GridLayoutGroup = transform.Find("Panel/bg/zuanshi2/goldbg/Buygrld").gameObject.GetComponent<GridLayoutGroup> ();
		detail.goldbg_Image = transform.Find("Panel/bg/zuanshi2/goldbg").gameObject.GetComponent<Image> ();
		detail.goldbg_ScrollRect = transform.Find("Panel/bg/zuanshi2/goldbg").gameObject.GetComponent<ScrollRect> ();
		detail.goldbg_Mask = transform.Find("Panel/bg/zuanshi2/goldbg").gameObject.GetComponent<Mask> ();
		// zuanshi2's root Image and Mask have fields of their own.
		detail.zuanshi2_Image = transform.Find("Panel/bg/zuanshi2").gameObject.GetComponent<Image> ();
		detail.zuanshi2_Mask = transform.Find("Panel/bg/zuanshi2").gameObject.GetComponent<Mask> ();
		// N_GameObject holds three buttons, N_Button, N_Button (1) and N_Button (2), each with a
		// Title (1) child. They are read into the same Title1_* fields that daoju's TopImgBg title
		// used, so those fields end on N_Button (2)/Title (1). None of these three buttons is
		// given a handler in this class.
		detail.Title1_Text = transform.Find("Panel/bg/N_GameObject/N_Button/Title (1)").gameObject.GetComponent<Text> ();
		detail.Title1_Shadow = transform.Find("Panel/bg/N_GameObject/N_Button/Title (1)").gameObject.GetComponent<Shadow> ();
		detail.Title1_ContentSizeFitter = transform.Find("Panel/bg/N_GameObject/N_Button/Title (1)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title1_Text = transform.Find("Panel/bg/N_GameObject/N_Button (1)/Title (1)").gameObject.GetComponent<Text> ();
		detail.Title1_Shadow = transform.Find("Panel/bg/N_GameObject/N_Button (1)/Title (1)").gameObject.GetComponent<Shadow> ();
		detail.Title1_ContentSizeFitter = transform.Find("Panel/bg/N_GameObject/N_Button (1)/Title (1)").gameObject.GetComponent<ContentSizeFitter> ();
		detail.Title1_Text = transform.Find("Panel/bg/N_GameObject/N_Button (2)/Title (1)").gameObject.GetComponent<Text> ();
		detail.Title1_Shadow = transform.Find("Panel/bg/N_GameObject/N_Button (2)/Title (1)").gameObject.GetComponent<Shadow> ();
		detail.Title1_ContentSizeFitter = transform.Find("Panel/bg/N_GameObject/N_Button (2)/Title (1)").gameObject.GetComponent<ContentSizeFitter> ();
		// bg and Panel are the two outer levels. Panel is a direct child of this transform, and
		// every path above starts beneath it.
		detail.bg_Image = transform.Find("Panel/bg").gameObject.GetComponent<Image> ();
		detail.Panel_Image = transform.Find("Panel").gameObject.GetComponent<Image> ();
		// AddComponent attaches a new BtnAnimationBase each time it runs, so running
		// SetAllMemberValue a second time would put another one on the same button. If the Button
		// component was missing, S_CloseButton_Button is null, this line throws, and the catch in
		// Start logs the exception.
		BtnAnimationBase S_CloseButtonAnim = detail.S_CloseButton_Button.gameObject.AddComponent<BtnAnimationBase>();
		// The close button gets BtnType.STATIC and the other button gets BtnType.NONE. What each
		// type does is decided inside BtnAnimationBase.
		S_CloseButtonAnim.SetType(BtnType.STATIC);
		// The handler is passed as a method group. Because OnS_CloseButton is virtual, the
		// delegate calls a subclass override if there is one, not necessarily the base version
		// below.
		S_CloseButtonAnim.SetAction(OnS_CloseButton);
		// At this point Button_Button is the TopImgBg/Button under daoju, since no statement after
		// its lookup reassigns it.
		BtnAnimationBase ButtonAnim = detail.Button_Button.gameObject.AddComponent<BtnAnimationBase>();
		ButtonAnim.SetType(BtnType.NONE);
		// OnButton is empty in this class, so clicking this button does nothing unless a subclass
		// overrides it.
		ButtonAnim.SetAction(OnButton);
	}

	/// <summary>
	/// Empty hook that runs right after SetAllMemberValue, inside Start's try block. An override
	/// can rely on the detail fields being set, and anything it throws is logged by the same catch.
	/// </summary>
	public virtual void InitUI()
	{
	}

	/// <summary>
	/// Handler for S_CloseButton. An override that does not call the base version leaves the panel
	/// open on click.
	/// </summary>
	public virtual void OnS_CloseButton()
	{
		// Closes through the UI singleton, passing the named argument blur as true. No reference
		// to this panel is passed, so which panel closes is decided by UI.ClosePanel.
		UI.Instance.ClosePanel (blur:true);
	}

	/// <summary>
	/// Handler for TopImgBg/Button in the daoju section. The base version does nothing.
	/// </summary>
	public virtual void OnButton()
	{
	}

}
