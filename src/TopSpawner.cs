/*
 * Manages the top layer drawn over board cells. TopInit creates a TopObj for each cell that has a
 * cell object, so it must run after GribSpawner.GribInit, and stores them in a [row, col] array
 * that CheckLock reads. AddFlea starts a coroutine that waits until skills may be used, then sends
 * up to num jump effects from a source object to random eligible neighbours, placing a new T top
 * on each through NewTop, and finally removes the source top.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;


public class TopSpawner : MonoBehaviour {

    public static TopSpawner spawn;    //产生器实例

    public TopObj[,] TopObjArray;                 //Top数组
    public GameObject TopParent;                   //Top夫物体
    public GameObject TopPrefab;                   //Top预设物
    public GameObject jumpObj;

    GameObject ObjTmp;                  //临时预设物

    public void Awake()
    {
        spawn = this;
    }

    // Use this for initialization
    void Start()
    {
    }

    public void TopInit()
    {

        TopObjArray = new TopObj[LevelManager.Instance.GribVisibleSize.height, LevelManager.Instance.GribVisibleSize.width];

        for (int row = 0; row < LevelManager.Instance.GribVisibleSize.height; row++)
        {
            for (int col = 0; col < LevelManager.Instance.GribVisibleSize.width; col++)
            {
                // Unity's object-to-bool check skips null slots, which GribInit leaves for cells
                // whose sub is flagged empty.
                if (GribSpawner.spawn.CellObjArray[row, col])
                {
                    TopInstantiate(row, col);

                }
            }
        }
    }

    /// <summary>
    /// top实例化
    /// </summary>
    public void TopInstantiate(int row, int col)
    {
        string key = LevelManager.GetTopKeyByID(LevelManager.Instance.top[row, col]);
        // A top key of @ means this cell gets no top, and its slot stays null.
        if (key == "@")
        {
            return;
        }

        ObjTmp = Instantiate(TopPrefab);
        ObjTmp.transform.SetParent(TopParent.transform, false);

        TopObj ci = ObjTmp.GetComponent<TopObj>();
        TopObjArray[row, col] = ci;
        ci.InitTopObj(row, col, key);
        // Only tops made here get initSZ; tops added later through NewTop do not.
        ci.initSZ();

    }


    // Update is called once per frame
    void Update()
    {

    }

    public void NewTop(int row, int col, string _key)
    {
        // Nothing is created over a cell without a candy object.
        if (CandySpawner.spawn.CandyObjArray[row, col] == null)
        {
            return;
        }

        ObjTmp = Instantiate(TopPrefab);
        ObjTmp.transform.SetParent(TopParent.transform, false);

        TopObj ci = ObjTmp.GetComponent<TopObj>();
        TopObjArray[row, col] = ci;
        ci.InitTopObj(row, col, _key);


    }

    public void AddFlea(int row, int col, int num, GameObject obj)
    {
        StartCoroutine(AddFlea1(row, col, num, obj));
    }

    public IEnumerator AddFlea1(int row, int col, int num, GameObject obj)
    {
        yield return new WaitForSeconds(0.1f);

		if (PassLevel.isWinFlag)
		{
			yield break;
		}

        bool isok = false;
        // Polls every 0.1 s and stops only once skills can be used, the level is not won and
        // isRestChange is false; the win check before the loop covers only the first wait.
        while (!isok)
        {
            yield return new WaitForSeconds(0.1f);

            bool isuseskill = PassLevel.action.isCanUseSkill(true);

            if (isuseskill)
            {
                if (!PassLevel.isWinFlag && !PassLevel.action.isRestChange && isuseskill)
                {
                    isok = true;
                }
                yield return new WaitForSeconds(0.1f);
            }

        }


        // Candidates are the four orthogonal neighbours that pass CheckCandyNull(..., false), have
        // no top yet, a CandyType of at most 6 and no skill.
        List<CandyObj> toplist = new List<CandyObj>();
        int x = row;
        int y = col;
        if (RemoveControlle.Controlle.CheckCandyNull(x - 1, y, false) && spawn.TopObjArray[x - 1, y]==null && CandySpawner.spawn.CandyObjArray[x - 1, y].candy.CandyType <= 6 && CandySpawner.spawn.CandyObjArray[x - 1, y].candy.skillType==SkillType.None)
        {
            toplist.Add(CandySpawner.spawn.CandyObjArray[x - 1, y]);
        }
        if (RemoveControlle.Controlle.CheckCandyNull(x + 1, y, false) && spawn.TopObjArray[x + 1, y]==null && CandySpawner.spawn.CandyObjArray[x + 1, y].candy.CandyType <= 6 && CandySpawner.spawn.CandyObjArray[x + 1, y].candy.skillType == SkillType.None)
        {
            toplist.Add(CandySpawner.spawn.CandyObjArray[x + 1, y]);
        }
        if (RemoveControlle.Controlle.CheckCandyNull(x, y - 1, false) && spawn.TopObjArray[x, y - 1]==null && CandySpawner.spawn.CandyObjArray[x, y - 1].candy.CandyType <= 6 && CandySpawner.spawn.CandyObjArray[x, y - 1].candy.skillType == SkillType.None)
        {
            toplist.Add(CandySpawner.spawn.CandyObjArray[x, y - 1]);
        }
        if (RemoveControlle.Controlle.CheckCandyNull(x, y + 1, false) && spawn.TopObjArray[x, y + 1]==null && CandySpawner.spawn.CandyObjArray[x, y + 1].candy.CandyType <= 6 && CandySpawner.spawn.CandyObjArray[x, y + 1].candy.skillType == SkillType.None)
        {
            toplist.Add(CandySpawner.spawn.CandyObjArray[x, y + 1]);
        }
        // Each pick is removed from the list, so no neighbour is hit twice: with num = 3 and two
        // candidates, two jumps fire and the third pass does nothing.
        for (int i = 0; i < num; i++)
        {
            if (toplist.Count >= 1)
            {
                int random = Random.Range(0, toplist.Count);
                if (random >= toplist.Count)
                {
                    random = 0;
                }
                StartCoroutine(SoundController.Sound.DelayedPlay("flea_jump_to_break",0.3f));
                GameObject jumpobj = Instantiate(jumpObj);
                jumpobj.transform.SetParent(obj.transform.parent, false);
                jumpobj.transform.localPosition = obj.transform.localPosition;

				Vector3 endpos = Ulti.GetPositionByRowCol((int) toplist[random].candy.Position.x, (int) toplist[random].candy.Position.y);
				Vector2 pos = toplist[random].candy.Position;
                spawn.NewTop((int)pos.x, (int)pos.y, "T");
				// While the jump effect is in flight the new top's tiaosao is hidden and the top
				// locked; jumpEnd2 shows and unlocks it after 0.5 s, but noJump stays true.
				if (spawn.TopObjArray[(int)pos.x, (int)pos.y].tiaosao)
				{
					spawn.TopObjArray[(int)pos.x, (int)pos.y].tiaosao.SetActive(false);
					spawn.TopObjArray[(int)pos.x, (int)pos.y].LockTop = true;
					spawn.TopObjArray[(int)pos.x, (int)pos.y].noJump = true;
				}

			jumpobj.transform.DOLocalMove (endpos, 0.25f).SetEase(Ease.Linear);


			StartCoroutine (jumpEnd2 (pos, jumpobj));
                toplist.RemoveAt(random);
            }
        }

        // The source slot is cleared and obj destroyed at once, while the jump tweens and delayed
        // coroutines keep running on this spawner.
        spawn.TopObjArray[row, col] = null;
        DestroyObject(obj);

    }

	public IEnumerator jumpEnd2(Vector2 pos,GameObject jumpobj)
	{
		yield return new WaitForSeconds(0.5f);
		if (spawn.TopObjArray[(int)pos.x, (int)pos.y].tiaosao)
		{
			spawn.TopObjArray[(int)pos.x, (int)pos.y].tiaosao.SetActive(true);
			spawn.TopObjArray[(int)pos.x, (int)pos.y].LockTop = false;
		}
		if (jumpobj) {
			DestroyObject (jumpobj);
		}
	}

    /// <summary>
    /// Same unlock and clean-up as jumpEnd2, without the 0.5 s delay.
    /// </summary>
    public void jumpEnd(Vector2 pos, GameObject jumpobj)
    {
        if (spawn.TopObjArray[(int)pos.x, (int)pos.y].tiaosao)
        {
            spawn.TopObjArray[(int)pos.x, (int)pos.y].tiaosao.SetActive(true);
            spawn.TopObjArray[(int)pos.x, (int)pos.y].LockTop = false;
        }
        if (jumpobj)
        {
            DestroyObject(jumpobj);
        }
    }

    /// <summary>
    /// top格子锁死
    /// </summary>
    public bool CheckLock(int row, int col)
    {
        //判断边界
        if (row >= LevelManager.Instance.GribVisibleSize.height || col >= LevelManager.Instance.GribVisibleSize.width)
        {
            // Out-of-range cells count as locked; the bounds tests come first so TopObjArray is
            // never indexed outside its size.
            return true;
        }
        if (row < 0 || col < 0)
        {
            return true;
        }
        //判断是否为空Candy
        if (TopObjArray[row, col]==null)
        {
            return false;
        }
        //判断是否锁
        if (DataManager.Instance.dDataGameTop[TopObjArray[row, col].top.Key]["shuffle"] == "Y")
        {
            // Otherwise the lock depends on the top's row in the top data table: a shuffle value
            // of Y locks it.
            return true;
        }

        return false;
    }



}
