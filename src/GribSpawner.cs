/*
 * Builds the board's static layers for a level from LevelManager's per-cell string grids. GribInit
 * walks every row and column, and CellInstantiate turns each cell's sub, transfer, barrier and ice
 * entries into prefab instances kept in four [row, col] arrays. CornerInit then reads the finished
 * CellObjArray to place border pieces around filled cells, with CheckSubNull as its emptiness
 * test, so it must run after GribInit. The static spawn reference lets other components reach
 * these arrays, and NewBarrier adds barriers during play.
 */
using UnityEngine;

public class GribSpawner : MonoBehaviour {

    /// <summary>
    /// Set in Awake, so it stays null until this component has woken.
    /// </summary>
    public static GribSpawner spawn;    //产生器实例

    public CellObj[,] CellObjArray;                 //cell数组
    public GameObject CellParent;                   //cell夫物体
    public GameObject CellPrefab;                   //cell预设物

    public BeltObj[,] BeltArray;                 //传送带数组
    public GameObject BeltParent;                   //传送带夫物体
    public GameObject BeltPrefab;                   //传送带预设物

    public BarrierObj[,] BarrierArray;                 //障碍数组
    public GameObject BarrierParent;                   //夫物体
    public GameObject BarrierPrefab;                   //障碍预设物

    public IceCreamObj[,] IceArray;
    public GameObject IceParent;
    public GameObject IcePrefab;

    public GameObject CornerParent;                 //夫物体
    public GameObject CornerPrefab;                 //预设物

    public GameObject ShadowPrefab;                 //预设物
    public GameObject ShadowParent;                 //夫物体


    /// <summary>
    /// Shared scratch reference reused by every instantiate method; it only holds the newest
    /// instance until the next call overwrites it.
    /// </summary>
    GameObject ObjTmp;                  //临时预设物

    public void Awake()
    {
        spawn = this;
    }

    // Use this for initialization
    void Start()
    {
        
    }

    public void GribInit()
    {

        // All four arrays are indexed [row, col] with height as the first dimension; each call
        // replaces them, and this method destroys none of the objects the old arrays pointed to.
        CellObjArray = new CellObj[LevelManager.Instance.GribVisibleSize.height, LevelManager.Instance.GribVisibleSize.width];
        BeltArray = new BeltObj[LevelManager.Instance.GribVisibleSize.height, LevelManager.Instance.GribVisibleSize.width];
        BarrierArray = new BarrierObj[LevelManager.Instance.GribVisibleSize.height, LevelManager.Instance.GribVisibleSize.width];
        IceArray = new IceCreamObj[LevelManager.Instance.GribVisibleSize.height, LevelManager.Instance.GribVisibleSize.width];

        for (int row = 0; row < LevelManager.Instance.GribVisibleSize.height; row++)
        {
            for (int col = 0; col < LevelManager.Instance.GribVisibleSize.width; col++)
            {
                
                // The sub grid holds IDs; GetSubKeyByID maps each one to the key looked up in the
                // sub data table inside CellInstantiate.
                string subID = LevelManager.Instance.sub[row, col];
                string subKey = LevelManager.GetSubKeyByID(subID);

                CellInstantiate(row, col, subKey);
            }
        }
    }

    /// <summary>
    /// 格子实例化
    /// </summary>
    void CellInstantiate(int row, int col,string key)
    {
        // A cell object is created only when the sub table row does not have isnull set to Y,
        // otherwise the slot stays null, which CheckSubNull and TopInit test; the belt, barrier
        // and ice checks below still run for such cells.
        if (DataManager.Instance.dDataGameSub[key]["isnull"] != "Y")
        {
            ObjTmp = Instantiate(CellPrefab);
            ObjTmp.transform.SetParent(CellParent.transform, false);

            CellObj ci = ObjTmp.GetComponent<CellObj>();
            CellObjArray[row, col] = ci;
            ci.InitCellObj(row, col, key);
        }

        string transID = LevelManager.Instance.transfer[row, col];
        // Only the text before the first # is used; a value of N, or N followed by # and more
        // text, means no belt here.
        string transkey = transID.Split('#')[0];
        if (transkey != "N")
        {
            ObjTmp = Instantiate(BeltPrefab);
            ObjTmp.transform.SetParent(BeltParent.transform, false);

            BeltObj ti = ObjTmp.GetComponent<BeltObj>();
            BeltArray[row, col] = ti;
            ti.InitBelt(row, col, transkey);
        }

        string barrierkey = LevelManager.Instance.barrier[row, col];
        string barrierKeyPart = barrierkey.Split('#')[0];
        if (barrierKeyPart != "N")
        {
            ObjTmp = Instantiate(BarrierPrefab);
            ObjTmp.transform.SetParent(BarrierParent.transform, false);

            BarrierObj bi = ObjTmp.GetComponent<BarrierObj>();
            BarrierArray[row, col] = bi;
            bi.InitBarrier(row, col, barrierKeyPart);
            
       
        }

        string keyice = LevelManager.Instance.ice[row, col];
        string keyice1 = keyice.Split('#')[0];
        // Indexing [1] needs at least one # in the ice string; an ice object is created only when
        // the first part is not X and the second part is exactly 0, so A#0 creates one while A#1
        // or X#0 do not.
        string keyice2 = keyice.Split('#')[1];
        if (keyice1 != "X" && keyice2 == "0")
        {
            ObjTmp = Instantiate(IcePrefab);
            ObjTmp.transform.SetParent(IceParent.transform, false);

            IceCreamObj ii = ObjTmp.GetComponent<IceCreamObj>();
            IceArray[row, col] = ii;
            ii.InitIceCream(row, col, keyice1);
        
                    
    
        }



    }


    /// <summary>
    /// 产生格子外边角
    /// </summary>
    public void CornerInstantiate(int row, int col,CornerType cornerType, CornerDirectionType cornerDirectionType, CornerABType cornerABType)
    {
        // Corner objects are not stored in any array, so this spawner keeps no reference to them.
        ObjTmp = Instantiate(CornerPrefab);
        ObjTmp.transform.SetParent(CornerParent.transform, false);

        CornerObj ci = ObjTmp.GetComponent<CornerObj>();
        ci.InitCorner(row, col, cornerType, cornerDirectionType, cornerABType);
    }

    /// <summary>
    /// 所有格子对象初始化完以后，产生外边角
    /// </summary>
    public void CornerInit()
    {
        // Here i runs across columns and j across rows, matching CheckSubNull's parameter order;
        // CornerInstantiate is then called as (j, i) to hand it row, column.
        for (int i = 0; i < LevelManager.Instance.GribVisibleSize.width; i++)
        {
            for (int j = 0; j < LevelManager.Instance.GribVisibleSize.height; j++)
            {
                // Only filled cells get corners, and one cell can get several: an isolated cell
                // with all eight neighbours empty passes all four outside tests, producing four
                // outside corners, and none of the line or interior tests, since each of those
                // needs a filled neighbour or diagonal.
                if (!CheckSubNull(i, j))
                {
                    //四角外
                    if (CheckSubNull(i - 1, j) && CheckSubNull(i, j + 1) && CheckSubNull(i - 1, j + 1))
                    {
                        CornerInstantiate(j, i, CornerType.OutSide, CornerDirectionType.Left, CornerABType.A);
                    }

                    if (CheckSubNull(i + 1, j) && CheckSubNull(i, j + 1) && CheckSubNull(i + 1, j + 1))
                    {
                        CornerInstantiate(j, i, CornerType.OutSide, CornerDirectionType.Top, CornerABType.A);
                    }

                    if (CheckSubNull(i - 1, j) && CheckSubNull(i, j - 1) && CheckSubNull(i - 1, j - 1))
                    {
                        CornerInstantiate(j, i, CornerType.OutSide, CornerDirectionType.Bot, CornerABType.A);
                    }

                    if (CheckSubNull(i + 1, j) && CheckSubNull(i, j - 1) && CheckSubNull(i + 1, j - 1))
                    {
                        CornerInstantiate(j, i, CornerType.OutSide, CornerDirectionType.Right, CornerABType.A);
                    }

                    //4线
                    if (!CheckSubNull(i + 1, j) && CheckSubNull(i, j + 1) && CheckSubNull(i + 1, j + 1))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Top, CornerABType.B);
                        }

                        if (!CheckSubNull(i - 1, j) && CheckSubNull(i - 1, j + 1) && CheckSubNull(i, j + 1))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Top, CornerABType.A);
                        }

                        if (!CheckSubNull(i + 1, j) && CheckSubNull(i, j - 1) && CheckSubNull(i + 1, j - 1))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Bot, CornerABType.B);
                        }

                        if (!CheckSubNull(i - 1, j) && CheckSubNull(i - 1, j - 1) && CheckSubNull(i, j - 1))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Bot, CornerABType.A);
                        }

                        if (!CheckSubNull(i, j + 1) && CheckSubNull(i - 1, j) && CheckSubNull(i - 1, j + 1))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Left, CornerABType.B);
                        }

                        if (!CheckSubNull(i, j - 1) && CheckSubNull(i - 1, j - 1) && CheckSubNull(i - 1, j))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Left, CornerABType.A);
                        }

                        if (!CheckSubNull(i, j + 1) && CheckSubNull(i + 1, j) && CheckSubNull(i + 1, j + 1))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Right, CornerABType.B);
                        }

                        if (!CheckSubNull(i, j - 1) && CheckSubNull(i + 1, j - 1) && CheckSubNull(i + 1, j))
                        {
                            CornerInstantiate(j, i, CornerType.Line, CornerDirectionType.Right, CornerABType.A);
                        }

                    //格子内部角
                    if (CheckSubNull(i + 1, j) && !CheckSubNull(i + 1, j - 1))
                        {
                            CornerInstantiate(j, i, CornerType.Interior, CornerDirectionType.Top, CornerABType.A);
                        }

                        if (CheckSubNull(i - 1, j) && !CheckSubNull(i - 1, j - 1))
                        {
                            CornerInstantiate(j, i, CornerType.Interior, CornerDirectionType.Left, CornerABType.A);
                        }

                        if (CheckSubNull(i + 1, j) && !CheckSubNull(i + 1, j + 1))
                        {
                            CornerInstantiate(j, i, CornerType.Interior, CornerDirectionType.Right, CornerABType.A);
                        }

                        if (CheckSubNull(i - 1, j) && !CheckSubNull(i - 1, j + 1))
                        {
                            CornerInstantiate(j, i, CornerType.Interior, CornerDirectionType.Bot, CornerABType.A);
                        }
              
                }
            }
        }
    }

    /// <summary>
    /// 检查是否是空格子
    /// </summary>
    public bool CheckSubNull(int row, int col)
    {
        //判断边界
        if (row < 0) { return true; }
        // Out-of-range indices count as empty, which lets CornerInit probe neighbours of edge
        // cells without its own bounds checks and gives edge cells outside borders.
        if (col < 0) { return true; }
        // Row is checked against width and col against height because this method takes (column,
        // row) and reads CellObjArray[col, row]; CheckSubNull(2, 0) looks at row 0, column 2.
        if (row > LevelManager.Instance.GribVisibleSize.width - 1) { return true; }
        if (col > LevelManager.Instance.GribVisibleSize.height - 1) { return true; }
        //判断是否为空格子
        if (CellObjArray[col, row] == null)
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// 新障碍实例化
    /// </summary>
    public void NewBarrier(int row, int col,string barrierkey)
    {  

        ObjTmp = Instantiate(BarrierPrefab);
        ObjTmp.transform.SetParent(BarrierParent.transform, false);

        BarrierObj bi = ObjTmp.GetComponent<BarrierObj>();
        // Overwrites whatever was stored in this slot; unlike CellInstantiate, the barrier key is
        // used as given, without splitting on #.
        BarrierArray[row, col] = bi;
        bi.InitBarrier(row, col, barrierkey);
    }


    public void New_Shadow( int row, int col)
    {
    }

}
