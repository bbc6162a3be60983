/// <summary>
/// Drives a localized startup menu through the attached Animator. Check_First sets the "First" bool
/// true only on the first run, and Check_Lang sets "HaveLang" from whether a language choice is
/// saved in PlayerPrefs. When a choice is saved, Check_Lang fills the labels in Russian for "Rus"
/// or English otherwise, and sets Eng to match. Press_Rus and Press_Eng save a choice and then
/// reapply it. The status-text methods read Eng, so they show whichever language was last applied.
/// </summary>
public class MainScripts : UnityEngine.MonoBehaviour {
	public UnityEngine.UI.Text t_oso, t_sin, t_ld, t_mut, t_weap, t_arm, t_stat, t_version;
	public bool Eng;
	public UnityEngine.GameObject Panel_Lang;

	public void Start()
	{
		// Only the file's existence matters: File.Create truncates any existing file on every
		// start, and its stream is closed at once so the next start can open it again.
		System.IO.File.Create(UnityEngine.Application.persistentDataPath + "/Sys_Androidv3" + ".ini").Dispose();
	}

	public void Check_First()
	{
		// The stored value is never read, because only the key's presence marks a prior run. The
		// first call ever sets "First" true, and every later call sets it false.
		if(!UnityEngine.PlayerPrefs.HasKey("Create")){
			UnityEngine.PlayerPrefs.SetInt("Create", 1);
			gameObject.GetComponent<UnityEngine.Animator>().SetBool("First",true);
		}else{
			gameObject.GetComponent<UnityEngine.Animator>().SetBool("First",false);
		}
	}

	public void Check_Lang()
	{
		if(UnityEngine.PlayerPrefs.HasKey("Lang")){
			gameObject.GetComponent<UnityEngine.Animator>().SetBool("HaveLang",true);
			// Any stored value other than "Rus" falls back to English.
			if(UnityEngine.PlayerPrefs.GetString("Lang") == "Rus"){
				Eng = false;
				t_version.text = "War Content для War Groups версии 3 и выше. Если у вас War Groups 2 - Обновите приложение.";
				t_oso.text = "Группировка О-Сознание";
				t_sin.text = "Группировка Грех";
				t_ld.text = "Группировка Последний День";
				t_mut.text = "Мутанты";
				t_weap.text = "Дополнительный набор оружия";
				t_arm.text = "Дополнительный набор брони";
			}else{
				Eng = true;
				t_version.text = "War Content for War Groups version 3 and later.If you have War Groups 2 - Update the application.";
				t_oso.text = "Faction Osoznanie";
				t_sin.text = "Faction Sin";
				t_ld.text = "Faction Last Day";
				t_mut.text = "Mutants";
				t_weap.text = "Additional Weapon Set";
				t_arm.text = "Additional Armor Set";
			}
		}else{
			gameObject.GetComponent<UnityEngine.Animator>().SetBool("HaveLang",false);
		}
	}

	public void Press_Rus()
	{
		UnityEngine.PlayerPrefs.SetString("Lang","Rus");
		Eng = false;
		Check_Lang();
	}

	public void Press_Eng()
	{
		UnityEngine.PlayerPrefs.SetString("Lang","Eng");
		Eng = true;
		Check_Lang();
	}

	public void Text_Loading_Setted()
	{
		// Eng keeps its serialized default until Check_Lang, Press_Rus or Press_Eng sets it.
		if(Eng){
			t_stat.text = "Loading";
		}else{
			t_stat.text = "Загрузкa";
		}
	}

	public void Text_Innistalling_Setted()
	{
		if(Eng){
			t_stat.text = "Installation";
		}else{
			t_stat.text = "Установка";
		}
	}

	public void Text_Done_Setted()
	{
		if(Eng){
			t_stat.text = "Done!";
		}else{
			t_stat.text = "Готово!";
		}
	}

	public void PressExit()
	{
		UnityEngine.Application.Quit();
	}

}
