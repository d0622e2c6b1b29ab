/*
 * Closes this panel first, then either starts the main game at a scenario label or reopens the
 * parent view passed in.
 */
using UnityEngine;
using UnityEngine.UI;
using Utage;

//「おまけ」などを入れるパネルの管理用コンポーネント
[AddComponentMenu("Utage/TemplateUI/UtageUguiExtra")]
public class UtageUguiExtra : UguiView
{
	public UtageUguiMainGame mainGame;

	//シナリオを読み込みはじめる
	public void OnTapExtraScenario(string label)
	{
		Close();
		mainGame.OpenStartLabel(label);
	}

	//戻る
	public void OnTapBack( UguiView parent)
	{
		Close();
		parent.Open();
	}
}
