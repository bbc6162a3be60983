/*
 * Checks the animator flags, Text fields and stored files that MainScripts leaves behind, on
 * scripts made by Example.Build. xUnit builds the class once per test, so each test gets a new
 * temporary data directory. What one test stores is therefore seen by scripts it builds later, as
 * a next run would, but not by other tests.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MainScriptsTests {
	readonly MainScripts script;
	Animator animator => script.gameObject.GetComponent<Animator>();

	public MainScriptsTests()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		script = Example.Build();
	}

	[Fact]
	public void Start_marks_the_content_installed()
	{
		script.Start();
		script.Start();
		Assert.True(File.Exists(Application.persistentDataPath + "/Sys_Androidv3.ini"));
	}

	[Fact]
	public void Check_First_is_true_only_on_the_first_run()
	{
		script.Check_First();
		Assert.True(animator.GetBool("First"));
		script.Check_First();
		Assert.False(animator.GetBool("First"));
	}

	[Fact]
	public void Check_Lang_without_a_stored_language_leaves_the_texts()
	{
		// Set first so that the assertion shows Check_Lang clears the flag, not merely that it
		// stays false.
		animator.SetBool("HaveLang", true);
		script.Check_Lang();
		Assert.False(animator.GetBool("HaveLang"));
		Assert.Null(script.t_mut.text);
	}

	[Theory]
	[InlineData("Press_Rus", false, "Мутанты")]
	[InlineData("Press_Eng", true, "Mutants")]
	public void Chosen_language_labels_at_once_and_in_the_next_run(string press, bool eng, string mutants)
	{
		typeof(MainScripts).GetMethod(press).Invoke(script, null);
		Assert.Equal(mutants, script.t_mut.text);
		var next = Example.Build();
		// Starts opposite to the stored choice, so Eng only matches if Check_Lang reads that
		// choice back: for Press_Eng, false must become true.
		next.Eng = !eng;
		next.Check_Lang();
		Assert.True(next.gameObject.GetComponent<Animator>().GetBool("HaveLang"));
		Assert.Equal(eng, next.Eng);
		Assert.Equal(mutants, next.t_mut.text);
	}

	[Theory]
	[InlineData("Text_Loading_Setted", "Загрузкa", "Loading")]
	[InlineData("Text_Innistalling_Setted", "Установка", "Installation")]
	[InlineData("Text_Done_Setted", "Готово!", "Done!")]
	public void Status_is_Russian_until_English_is_chosen(string method, string russian, string english)
	{
		var set = typeof(MainScripts).GetMethod(method);
		set.Invoke(script, null);
		Assert.Equal(russian, script.t_stat.text);
		// Calls the setter again, since only the new call shows the English text.
		script.Press_Eng();
		set.Invoke(script, null);
		Assert.Equal(english, script.t_stat.text);
	}

	[Fact]
	public void PressExit_quits()
	{
		var quit = false;
		Application.quitting += () => quit = true;
		script.PressExit();
		Assert.True(quit);
	}
}
