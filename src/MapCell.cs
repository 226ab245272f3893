/*
 * Shows one section of a scrolling level map: a background image and ten level buttons.
 * configureCellData runs each time the cell is given a DataIndex. It counts a pending load on
 * MapController, starts the background load, and, for every section except the last, builds the
 * buttons once and repositions them. Each finished load raises MapController.mapLoadEndCount, and
 * when it catches up with LoadMapCount, closeCloud enables scrolling and opens the loading clouds.
 * UpBtn reads level types, stars and progress from DataManager and UserManager, and writes shared
 * map state back into MapController.
 */
using strange.extensions.mediation.impl;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MapCell : ScrollCell
{
    public GameObject BtnObj;
    public GameObject MapBtnParObj;
    /// <summary>
    /// Set by InitBtn so the button holder and its ten buttons are built only once per cell, then
    /// reused on every later configureCellData.
    /// </summary>
    bool initBtn = false;
    public List<GameObject> Btns;
    public GameObject MapBtnPar;
    /// <summary>
    /// The next-level effect spawned by UpBtn on this cell, kept so UpBtns can destroy it when the
    /// cell is reused.
    /// </summary>
    GameObject levelSelectEff;
    AssetBundle LocalManifestAssetBundle;
    // Use this for initialization
    void Start()
    {

    }

    public override void configureCellData()
    {
        string url = "";
        if (Singleton<DataManager>.Instance.b_isGoolge)
        {
            url = "http://map.example/candyday/";
        }
        else
        {
            url = "http://storage.example/candyday/";
        }
        if (DataManager.isLocalDataLeve)
        {
            url = "http://storage.example/candyday/PC2/";
        }
        else
        {
            url = "http://storage.example/candyday/";
        }
        url = "http://map.example/candyday/";
        // Counted before the coroutine starts, so closeCloud waits for this load too.
        MapController.controller.LoadMapCount++;
        // The last index shows the "mapend" background and no level buttons.
        if (DataIndex == MapController.controller.mapCount - 1)
        {
            // A reused cell hides the buttons of the section it showed before.
            if (MapBtnPar != null) MapBtnPar.SetActive(false);
            StartCoroutine(GetAssetBundleObj("mapend",url));
        }
        else
        {
            // Backgrounds cycle through map1 to map4: DataIndex 0 gives 1, 3 gives 4%4=0 and so 4,
            // and 4 gives 1 again.
            int _index = (DataIndex + 1) % 4;
            if (_index == 0) _index = 4;
            StartCoroutine(GetAssetBundleObj("map"+ _index,url));
            InitBtn();
            MapBtnPar.SetActive(true);
            UpBtns();
        }
    }
    public void InitBtn()
    {
        if (initBtn)
        {
            return;
        }
        MapBtnPar = Instantiate(MapBtnParObj);
        // The holder is parented to the cell's parent rather than the cell, so UpBtns must copy
        // the cell's localPosition onto it.
        MapBtnPar.transform.SetParent(transform.parent, false);
        for (var i = 0; i < 10; i++)
        {
            GameObject _obj = Instantiate(BtnObj);
            _obj.transform.SetParent(MapBtnPar.transform, false);

            Btns.Add(_obj);
        }
        initBtn = true;


    }
    public void UpBtns()
    {
        MapBtnPar.transform.localPosition = this.transform.localPosition;
        // The next-level effect of the section shown before goes; UpBtn adds it again where it belongs.
        if (levelSelectEff != null) Destroy(levelSelectEff);
        for (var i = 0; i < Btns.Count; i++)
        {
            Btns[i].SetActive(false);
        }
        // Each section holds ten levels starting at DataIndex*10+1, so DataIndex 2 shows levels 21
        // to 30, placed at mapposTmp[21..30].
        int index = DataIndex * 10 + 1;
        for (var i = 0; i < 10; i++)
        {
            Vector2 v2 = MapController.controller.mapposTmp[i + index];
            UpBtn(v2, index + i, i);
        }

    }
    public void UpBtn(Vector2 pos, int level, int _index)
    {
        Btns[_index].SetActive(true);
        GameObject _obj = Btns[_index];
        _obj.transform.localPosition = new Vector3(pos.x, pos.y);
        _obj.name = level + string.Empty;
        int _type = 1;
        // Levels beyond the level-select table fall back to type 1; otherwise the type is parsed
        // from the table entry keyed by the level number as a string.
        if(level > Singleton<DataManager>.Instance.dDataLevelSelect.Count)
        {
            _type = 1;
        }
        else
        {
            _type = int.Parse(Singleton<DataManager>.Instance.dDataLevelSelect["" + level]["type"]);
        }
        
        Image _icon = _obj.transform.GetComponent<Image>();

        int starCount = Singleton<DataManager>.Instance.GetDBKey("DB_LevelStar_" + level, 0);
        MapBtn m_btn = _obj.GetComponent<MapBtn>();
        m_btn.SetStarLv(starCount);
        m_btn.SetLevel(level);
        // The sprite arrays are indexed by type-1, so type 1 uses element 0. Levels with stars
        // take MapBtnType1, and levels without take MapBtnType2.
        if (starCount > 0)
        {
            if (_type == 8)
            {
                _icon.sprite = GameController.Instance.MapBtnType1[_type-1];
            }
            else
            {
                _icon.sprite = GameController.Instance.MapBtnType1[_type-1];
            }
        }
        else
        {
            if (_type == 8)
            {
                _icon.sprite = GameController.Instance.MapBtnType2[_type-1];
            }
            else
            {
                _icon.sprite = GameController.Instance.MapBtnType2[_type-1];
            }
        }


        // Normally the level after the last passed one is highlighted. While OpenNewLevel is set,
        // the just-passed level is highlighted instead: after passing 5, level 6 normally and
        // level 5 during the opening.
        int NowPassLevelID = Singleton<UserManager>.Instance.iNowPassLevelID + 1;

        if (Singleton<UserManager>.Instance.OpenNewLevel)
        {
            NowPassLevelID--;
        }
        if (NowPassLevelID == level)
        {
            if (_type == 8)
            {
                _icon.sprite = GameController.Instance.MapBtnType1[_type-1];
            }
            else
            {
                _icon.sprite = GameController.Instance.MapBtnType1[_type-1];
            }
            _obj.GetComponent<Button>().enabled = true;
            // Each section is 1280 units tall, so DataIndex 2 adds 2560 to the button's y when
            // placing the player icon.
            MapController.controller.PeopleObjIcon.transform.localPosition = new Vector3(pos.x + 360, pos.y + DataIndex * 1280 + 125);
        }
        // NextLevelBtn always tracks the level after the last passed one, whatever OpenNewLevel
        // says.
        if (Singleton<UserManager>.Instance.iNowPassLevelID + 1 == level)
        {
            MapController.controller.NextLevelBtn = _obj;
        }
        // Once the last level is passed there is no next level, so the player icon sits on the
        // final level instead.
        if (Singleton<UserManager>.Instance.iNowPassLevelID == DataManager.iLevelMax && Singleton<UserManager>.Instance.iNowPassLevelID == level)
        {
            MapController.controller.PeopleObjIcon.transform.localPosition = new Vector3(pos.x + 360, pos.y + DataIndex * 1280 + 125);
        }

            // During a level opening, the passed level's button and stars are stored on
            // MapController. Otherwise, the selection effect is attached to the next level's
            // button.
            if (Singleton<UserManager>.Instance.OpenNewLevel)
        {
            if (Singleton<UserManager>.Instance.iNowPassLevelID == level)
            {
                MapController.controller.TempSaveNowPassBtn = _obj;
                MapController.controller.TempSaveNowPassStarCount = starCount;

            }
        }
        else
        {
           
            if (Singleton<UserManager>.Instance.iNowPassLevelID + 1 == level)
            {
                GameObject eff_obj = Instantiate(MapController.controller.parUI_levelSelectObj);
                eff_obj.transform.position = new Vector3(0, 15, 0);
                eff_obj.transform.SetParent(_obj.transform, false);
                levelSelectEff = eff_obj;
            }
        }

    }
    public IEnumerator GetAssetBundleObj(string objName, string path = "",bool isAddCount = true)
    {

        
        // Loads the background from Resources under Img/map and wraps the whole 720x1280 texture
        // in a centre-pivot sprite on this cell's Image.
        yield return new WaitForSeconds(0.2f);

        Texture2D resultTexture = (Texture2D)Resources.Load("Img/map/" + objName, typeof(Texture2D));
        yield return new WaitForEndOfFrame();
        Sprite sp = Sprite.Create(resultTexture, new Rect(0, 0, 720, 1280), new Vector2(0.5f, 0.5f));
        GetComponent<Image>().sprite = sp;
     
        // Only the load that brings the finished count level with the started count triggers the
        // cloud opening.
        MapController.controller.mapLoadEndCount++;
        if (MapController.controller.mapLoadEndCount == MapController.controller.LoadMapCount)
        {

            StartCoroutine(closeCloud());
        }

    }

    public IEnumerator closeCloud()
    {
        yield return new WaitForSeconds(0.2f);
        // Rechecked after the delay because another cell may have started a load meanwhile, and
        // the clouds should open only when none are pending.
        if (MapController.controller.mapLoadEndCount == MapController.controller.LoadMapCount)
        {
             MapController.controller.scroll.GetComponent<ScrollRect>().vertical = true;

            if (MapController.controller.loadCloudUP.activeInHierarchy)
            {
                var anim = MapController.controller.loadCloudUP.transform.GetComponent<Spine.Unity.SkeletonAnimation>();
                anim.state.SetAnimation(0, "open1", false);
                // Each cloud deactivates itself when its open animation ends.
                anim.state.End += (Spine.AnimationState state, int trackIndex) =>
                {
                    MapController.controller.loadCloudUP.SetActive(false);
                };
            }
            if (MapController.controller.loadCloudDown.activeInHierarchy)
            {
                var anim = MapController.controller.loadCloudDown.transform.GetComponent<Spine.Unity.SkeletonAnimation>();
                anim.state.SetAnimation(0, "open2", false);
                anim.state.End += (Spine.AnimationState state, int trackIndex) =>
                {
                    MapController.controller.loadCloudDown.SetActive(false);
                };
            }

        }
        }
    /// <summary>
    /// Writes the first length bytes of info to _path/name, deleting any existing file of that name
    /// first.
    /// </summary>
    private void SaveAsset2LocalFile(string _path, string name, byte[] info, int length)
    {
        Stream stream = null;
        FileInfo file = new FileInfo(_path + "/" + name);
        if (file.Exists)
        {
            file.Delete();
        }
        stream = file.Create();
        stream.Write(info, 0, length);
        stream.Flush();
        stream.Close();
        stream.Dispose();

    }
}
