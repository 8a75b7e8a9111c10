using UnityEngine;
using System.Collections.Generic;


//! @brief
//! 아틀라스 컨테이너 클래스
public class IxriVel: MonoBehaviour 
{
    //! @brief
    //! 아틀라스
    public Texture2D spriteSheet = null;    

    //! @brief
    //! 이미지 조각 콘테이너
    public List <Sprite> sprList = null;    

    //! @brief
    //! 스프라이트 예약
    Dictionary <string, Sprite> sprDic = new Dictionary<string, Sprite>();

    //! @brief
    //! 초기화 완료여부
    bool isInitReady = false;

	//! @details Description
	//! 이미지를 불러오기 전 준비
    //! 스프라이트 리스트의 이름으로 검색용 사전을 세팅해줌.
    public void Init()
    {
        // The flag is set before the lookup is filled, so it stays true even if filling throws
        // partway.
        isInitReady = true;
		sprDic.Clear ();
		// Dictionary.Add throws on a duplicate sprite name, so names in sprList must be unique,
		// and sprList must be non-null.
		for (int i=0, cnt=sprList.Count; i<cnt ; ++i)
			sprDic.Add (sprList [i].name , sprList [i]);
    }

	//! @details Description
	//! 해당 이름의 스프라이트를 가지고 있는지 여부를 리턴해줌.
	public bool IsConatainSprite(string sprName)
	{
		return sprDic.ContainsKey (sprName);
	}

	//! @details Description
	//! 아틀라스와 아틀라스를 여러 조각난 스프라이트로 자른 이미지 리스트를 세팅해줌.
	public void SetAtlas( Texture2D matAtlas,  Sprite [] matList)
    {
		// This replaces the list but leaves the lookup untouched; Init must run again before
		// GetSpr sees the new sprites.
		sprList = new List<Sprite>();
        spriteSheet = matAtlas;
		for (int i = 0, cnt = matList.Length; i < cnt; ++i) 
        {
			sprList.Add (matList[i]);
		 }
    }



    public void Dispose()
    {
        spriteSheet = null;
        for (int i = 0; i < sprList.Count; i++)
            sprList[i] = null;
        sprList.Clear();
        sprDic.Clear();
    }


    //! @details Description
    //! 아틀라스를 가지지 않은 상태에서 스프라이트를 부르는 실수를 방지하기위해 함수 시작에서 초기화 여부를 체크해줌.
    //! @param name 스프라이트 이름 | @return 해당 이름의 스프라이트, 없으면 null
    public Sprite GetSpr(string name)
    {
        if (!isInitReady)
        {
            Debug.Log(this.name + " Init Please");
            // Before Init this returns a fresh Sprite, not null, so callers cannot tell it apart
            // by a null check.
            return new Sprite();
        }
		if (sprDic.ContainsKey (name))
			return sprDic [name];
		return null;
    }

    /// <summary>
    /// Start runs Init once, so sprList must be assigned before then.
    /// </summary>
    void Start()
    {
        Init();
    }
}
