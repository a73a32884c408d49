/*
 * Picks a random congratulation line and writes it into a UI Text each time the component is
 * enabled. OnEnable first fills four seven-entry string tables for the current language: a
 * level-win and a chapter-win table, each in a girl and a boy variant. It then draws one index and
 * picks the table from GameConstants.isGirl and two static LevelEnd flags. The method both reads
 * and writes LevelEnd.isLevelEndwinShown, so at a chapter end two successive enables show the
 * level line first and the chapter line second.
 */
using UnityEngine;
using UnityEngine.UI;

public class WinTextRandomizer : MonoBehaviour
{
	/// <summary>
	/// Label that receives the chosen line; this component only writes its text and never reads it,
	/// and it must be assigned for the final assignments to succeed.
	/// </summary>
	public Text winText;
	/// <summary>
	/// The four tables share one index drawn at the end, so each table must hold at least seven
	/// entries; every language branch below supplies exactly seven per table.
	/// </summary>
	private string[] levelWinGirlsTextArray = new string[7];
	private string[] chapterWinGirlsTextArray = new string[7];
	private string[] levelWinBoysTextArray = new string[7];
	private string[] chapterWinBoysTextArray = new string[7];

	/// <summary>
	/// Runs every time the object becomes active, so the tables are rebuilt and a fresh line is
	/// drawn on each showing, and a language change takes effect on the next enable.
	/// </summary>
	void OnEnable ()
	{
		

		// Language choice is an exact, case-sensitive string match; any value not listed,
		// including null, falls through to the English tables in the final else.
		if (GameConstants.currentLanguage == "French") {
			levelWinGirlsTextArray = new string[] {
				"Tu as été excellent!",
				"Vous deux sympathisé!",
				"Elle pense que vous êtes chaud!",
				"Il y avait des SPARKS!",
				"Elle est INTÉRESSÉ!",
				"Vous étiez IMPRESSIONNANT!",
				"Vous avez son ATTENTION!"
			};
			
			chapterWinGirlsTextArray = new string[] {
				"Vous êtes le MATCH PARFAIT!",
				"Vous êtes tous les deux IN SYNC!",
				"Vous avez gagné son cœur!",
				"Vous deux sont géniaux!",
				"Voici un FUTUR EPIC!",
				"Voici à une fin heureuse!",
				"Vous deux sont SOULMATES!"
			};
			
			levelWinBoysTextArray = new string[] {
				"Tu as été excellent!",
				"Vous deux sympathisé!",
				"Il pense que vous êtes chaud!",
				"Il y avait des SPARKS!",
				"Il est INTÉRESSÉ!",
				"Vous étiez IMPRESSIONNANT!",
				"Vous avez son ATTENTION!"
			};
			
			chapterWinBoysTextArray = new string[] {
				"Vous êtes le MATCH PARFAIT!",
				"Vous êtes tous les deux IN SYNC!",
				"Vous avez gagné SON COEUR!",
				"Vous deux sont géniaux!",
				"Voici un FUTUR EPIC!",
				"Voici à une fin heureuse!",
				"Vous deux sont SOULMATES!"
			};
		} else if (GameConstants.currentLanguage == "Italian") {
			levelWinGirlsTextArray = new string[] { "Sei stato grande!",
				"Voi due si piacquero!",
				"Lei pensa che sono!",
				"C'erano SPARKS!",
				"E 'INTERESSATO!",
				"Lei è stato impressionante!",
				"Hai la sua attenzione!"
			};
			
			chapterWinGirlsTextArray = new string[] { "Sei la combinazione perfetta!",
				"Voi due siete in sincronia!",
				"Hai vinto il suo cuore!",
				"Voi due sono impressionanti!",
				"Ecco a un futuro EPIC!",
				"Ecco a un lieto fine!",
				"Voi due sono SOULMATES!"
			};
			
			levelWinBoysTextArray = new string[] { "Sei stato grande!",
				"Voi due si piacquero!",
				"Pensa che tu sia CALDO!",
				"C'erano SPARKS!",
				"Lui è interessato!",
				"Lei è stato impressionante!",
				"Hai la sua attenzione!"
			};
			
			chapterWinBoysTextArray = new string[] { "Sei la combinazione perfetta!",
				"Voi due siete in sincronia!",
				"Hai conquistato il suo cuore!",
				"Voi due sono impressionanti!",
				"Ecco a un futuro EPIC!",
				"Ecco a un lieto fine!",
				"Voi due sono SOULMATES!"
			};
		} else if (GameConstants.currentLanguage == "German") {
			levelWinGirlsTextArray = new string[] { "Das hast du gut gemacht!",
				"Sie zwei HIT IT OFF!",
				"Sie denkt, dass Sie heiß sind!",
				"Es gab SPARKS!",
				"Sie ist interessiert!",
				"Sie waren beeindruckend!",
				"Sie haben ihre Aufmerksamkeit bekommen!"
			};
			
			chapterWinGirlsTextArray = new string[] { "Sie sind die perfekte Ergänzung!",
				"Sie sind zwei synchron!",
				"Sie haben ihr Herz gewonnen!",
				"Sie sind zwei AWESOME!",
				"Hier ist zu einem EPIC Zukunft!",
				"Hier ist zu einem Happyend!",
				"Sie sind zwei Soulmates!"
			};
			
			levelWinBoysTextArray = new string[] { "Das hast du gut gemacht!",
				"Sie zwei HIT IT OFF!",
				"Er denkt, dass Sie heiß sind!",
				"Es gab SPARKS!",
				"Er ist interessiert!",
				"Sie waren beeindruckend!",
				"Sie haben seine Aufmerksamkeit bekommen!"
			};
			
			chapterWinBoysTextArray = new string[] { "Sie sind die perfekte Ergänzung!",
				"Sie sind zwei synchron!",
				"Du hast sein Herz gewonnen!",
				"Sie sind zwei AWESOME!",
				"Hier ist zu einem EPIC Zukunft!",
				"Hier ist zu einem Happyend!",
				"Sie sind zwei Soulmates!"
			};
		} else if (GameConstants.currentLanguage == "Spanish") {
			levelWinGirlsTextArray = new string[] { "¡Lo hiciste genial!",
				"Ustedes dos se cayeron bien!",
				"Ella piensa que está caliente!",
				"Había CHISPAS!",
				"Ella está interesado!",
				"Usted fue IMPRESIONANTE!",
				"Usted tiene su atención!"
			};
			
			chapterWinGirlsTextArray = new string[] { "Usted es el complemento perfecto!",
				"Ustedes dos están en sintonía!",
				"Ha ganado SU CORAZÓN!",
				"Ustedes dos son impresionantes!",
				"He aquí a un futuro EPIC!",
				"Aquí está a un final feliz!",
				"Ustedes dos son SOULMATES!"
			};
			
			levelWinBoysTextArray = new string[] { "¡Lo hiciste genial!",
				"Ustedes dos se cayeron bien!",
				"Él piensa que está caliente!",
				"Había CHISPAS!",
				"Él está interesado!",
				"Usted fue IMPRESIONANTE!",
				"Usted tiene su atención!"
			};
			
			chapterWinBoysTextArray = new string[] { "Usted es el complemento perfecto!",
				"Ustedes dos están en sintonía!",
				"Ha ganado SU CORAZÓN!",
				"Ustedes dos son impresionantes!",
				"He aquí a un futuro EPIC!",
				"Aquí está a un final feliz!",
				"Ustedes dos son SOULMATES!"
			};
		} else if (GameConstants.currentLanguage == "Indonesian") {
			levelWinGirlsTextArray = new string[] { "Anda melakukan GREAT!",
				"Anda dua HIT IT OFF!",
				"Dia pikir ANDA HOT!",
				"Ada SPARKS!",
				"Dia TERTARIK!",
				"Kau mengesankan!",
				"Anda punya PERHATIAN nya!"
			};
			
			chapterWinGirlsTextArray = new string[] { "Anda MATCH sempurna!",
				"Kalian berdua DI SYNC!",
				"Anda telah memenangkan HATI DIA!",
				"Anda dua ADALAH AWESOME!",
				"Berikut ke MASA DEPAN EPIC!",
				"Ini untuk akhir yang bahagia!",
				"Kalian berdua Soulmates!"
			};
			
			levelWinBoysTextArray = new string[] { "Anda melakukan GREAT!",
				"Anda dua HIT IT OFF!",
				"Dia pikir ANDA HOT!",
				"Ada SPARKS!",
				"Dia TERTARIK!",
				"Kau mengesankan!",
				"Anda punya PERHATIAN nya!"
			};
			
			chapterWinBoysTextArray = new string[] { "Anda MATCH sempurna!",
				"Kalian berdua DI SYNC!",
				"Anda telah memenangkan HATINYA!",
				"Anda dua ADALAH AWESOME!",
				"Berikut ke MASA DEPAN EPIC!",
				"Ini untuk akhir yang bahagia!",
				"Kalian berdua Soulmates!"
			};
		} else if (GameConstants.currentLanguage == "Portuguese") {
			levelWinGirlsTextArray = new string[] { "Você foi muito bem!",
				"Você dois se deram bem!",
				"Ela pensa que você está quente!",
				"Havia \nSPARKS!",
				"Ela está interessada!",
				"Você foram impressionantes!",
				"Você tem a sua atenção!"
			};
			
			chapterWinGirlsTextArray = new string[] { "Você é a combinação perfeita!",
				"Vocês dois estão em sincronia!",
				"Você ganhou seu coração!",
				"Vocês dois são impressionantes!",
				"Aqui está a um futuro EPIC!",
				"Aqui é para um final feliz!",
				"Vocês dois são SOULMATES!"
			};
			
			levelWinBoysTextArray = new string[] { "Você foi muito bem!",
				"Você dois se deram bem!",
				"Ele acha que você está quente!",
				"Havia SPARKS!",
				"Ele está interessado!",
				"Você foram impressionantes!",
				"Você tem a sua atenção!"
			};
			
			chapterWinBoysTextArray = new string[] { "Você é a combinação perfeita!",
				"Vocês dois estão em sincronia!",
				"Você ganhou SEU CORAÇÃO!",
				"Vocês dois são impressionantes!",
				"Aqui está a um futuro EPIC!",
				"Aqui é para um final feliz!",
				"Vocês dois são SOULMATES!"
			};
		} else {
			// The English entries embed "\n", so each message renders on two lines in the label.
			levelWinGirlsTextArray = new string[] { "You did \nGREAT!",
				"You two \nHIT IT OFF!",
				"She thinks \nYOU’RE HOT!",
				"There were \nSPARKS!",
				"She’s \nINTERESTED!",
				"You were \nIMPRESSIVE!",
				"You’ve got her \nATTENTION!"
			};
			
			chapterWinGirlsTextArray = new string[] { "You’re the \nPERFECT MATCH!",
				"You two are \nIN SYNC!",
				"You’ve won \nHER HEART!",
				"You two \nARE AWESOME!",
				"Here’s to an \nEPIC FUTURE!",
				"Here’s to a \nHAPPY ENDING!",
				"You two are \nSOULMATES!"
			};
			
			levelWinBoysTextArray = new string[] { "You did \nGREAT!",
				"You two \nHIT IT OFF!",
				"He thinks \nYOU’RE HOT!",
				"There were \nSPARKS!",
				"He’s \nINTERESTED!",
				"You were \nIMPRESSIVE!",
				"You’ve got his \nATTENTION!"
			};
			
			chapterWinBoysTextArray = new string[] { "You’re the \nPERFECT MATCH!",
				"You two are \nIN SYNC!",
				"You’ve won \nHIS HEART!",
				"You two \nARE AWESOME!",
				"Here’s to an \nEPIC FUTURE!",
				"Here’s to a \nHAPPY ENDING!",
				"You two are \nSOULMATES!"
			};
		}

		// Unity's integer Random.Range excludes the upper bound, so randIndex is 0 to 6, which
		// matches the seven entries in every table; raising the bound without adding entries would
		// index past the end of a table.
		int randIndex = Random.Range (0, 7);



		// isGirl selects between the girl tables and the boy tables; the language was already
		// fixed above, so only the variant is chosen here.
		if (GameConstants.isGirl) {
			// Chapter text appears only when the chapter has ended and the level text was shown on
			// an earlier enable. Example: isChapterEnd true and flag false takes the else branch,
			// which shows level text and sets the flag true. The next enable, with isChapterEnd
			// still true, shows chapter text and clears the flag, so a third enable would show
			// level text again.
			if (LevelEnd.isChapterEnd && LevelEnd.isLevelEndwinShown) {
				winText.text = chapterWinGirlsTextArray [randIndex];
				// Clearing the flag means the next chapter end starts from the level line again
				// rather than repeating the chapter line.
				LevelEnd.isLevelEndwinShown = false;
			} else {
				// Set on every level-text showing, even when isChapterEnd is false, so the flag
				// can already be true when a chapter end arrives; the first enable at that chapter
				// end then goes straight to the chapter text.
				LevelEnd.isLevelEndwinShown = true;
				winText.text = levelWinGirlsTextArray [randIndex];
			}
		} else {
			// Same alternation as the girl branch. Here the flag is cleared before the text is
			// set, which does not change which line is shown.
			if (LevelEnd.isChapterEnd && LevelEnd.isLevelEndwinShown) {
				LevelEnd.isLevelEndwinShown = false;
				winText.text = chapterWinBoysTextArray [randIndex];
			} else {
				// As in the girl branch, this marks the level line as shown so that the next
				// enable at a chapter end picks the boy chapter table.
				LevelEnd.isLevelEndwinShown = true;
				winText.text = levelWinBoysTextArray [randIndex];
			}
		}

			
	}
}
