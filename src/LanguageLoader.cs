/*
 * A Unity component that builds static tables of UI captions in three languages and of
 * scene-by-scene dialog lines, then copies the selected language into PlayerPrefs string keys.
 * Start allocates every table, fills it by slot, writes fixed per-scene dialog counts, picks the
 * language from stored prefs, and raises AppCount.LanguageChanged. Update waits for that flag,
 * writes captions under "LANG<n>" keys and dialog lines under keys built from scene and line
 * numbers, then saves the selection, marks first-run setup done and clears the flag. Start must
 * run before Update, because Update reads the arrays Start allocates, and Unity calls it first.
 */
using UnityEngine;
public class LanguageLoader : MonoBehaviour {
	

	/// <summary>
	/// Maps caption slot i to the number used in its "LANG&lt;n&gt;" key. Most slots map to their
	/// own index, but slots 1, 8, 10, 16, 17, 46 and 47 map to 99. They all write "LANG99", and the
	/// one written last in Update's loop (slot 47 when IndexSize is 58) is the value that stays
	/// stored.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;
	/// <summary>
	/// One caption table per language. Every language branch of Update reads the same index i, so
	/// slot i must hold the matching caption in each table.
	/// </summary>
	public static string [] USA , Spanish , Portuguese;
	/// <summary>
	/// SceenKey, UN_KEY and Character share their indexing with USA_Dialogs: slot i gives the scene
	/// number, the line number within that scene and an integer stored beside the line. CH_TEM is
	/// only allocated here, so each of its elements stays 0 and Update writes "0" for it.
	/// </summary>
	public static int [] SceenKey, UN_KEY,CH_TEM , Character;
	/// <summary>
	/// Start fills USA_Dialogs slots 0 to 49; Update reads the other two tables in the Spanish and
	/// Portuguese branches.
	/// </summary>
	public static string [] USA_Dialogs , Spanish_Dialogs , Portuguese_Dialogs;
	
	/// <summary>
	/// Holds one flag per caption slot, set to true as Update writes that slot's caption. Nothing
	/// in this class sets them back to false.
	/// </summary>
	public static bool[] UpdateLanguageComplete ;
	/// <summary>
	/// Set in the Inspector. It must be at least 58, or the caption assignments below throw
	/// IndexOutOfRangeException. Every array gets this length, so slots that are never assigned
	/// stay null or 0 and are still copied by the loops in Update.
	/// </summary>
	public int IndexSize;
	
	
	/// <summary>
	/// Runs once, before the first Update. Because the fields are static, a second instance would
	/// replace the arrays every other class reads.
	/// </summary>
	void Start () {
		
		// All arrays are sized before any slot is assigned, so the fixed assignments below depend
		// only on IndexSize being large enough.
		UpdateLanguageComplete = new bool[IndexSize];
		USA = new string [IndexSize];
		Spanish = new string [IndexSize];
		Portuguese = new string [IndexSize];
		UN_KEY = new int [IndexSize];
		Character = new int[IndexSize];
		SceenKey = new int[IndexSize];
		CH_TEM = new int[IndexSize];
		USA_Dialogs = new string [IndexSize];
		Spanish_Dialogs = new string [IndexSize];
		Portuguese_Dialogs = new string [IndexSize];
		UN_KEY_COMMONLANG = new int [IndexSize];

		
		UN_KEY_COMMONLANG[0]=0;
		UN_KEY_COMMONLANG[1]=99;
		UN_KEY_COMMONLANG[2]=2;
		UN_KEY_COMMONLANG[3]=3;
		UN_KEY_COMMONLANG[4]=4;
		UN_KEY_COMMONLANG[5]=5;
		UN_KEY_COMMONLANG[6]=6;
		UN_KEY_COMMONLANG[7]=7;
		UN_KEY_COMMONLANG[8]=99;
		UN_KEY_COMMONLANG[9]=9;
		UN_KEY_COMMONLANG[10]=99;
		UN_KEY_COMMONLANG[11]=11;
		UN_KEY_COMMONLANG[12]=12;
		UN_KEY_COMMONLANG[13]=13;
		UN_KEY_COMMONLANG[14]=14;
		UN_KEY_COMMONLANG[15]=15;
		UN_KEY_COMMONLANG[16]=99;
		UN_KEY_COMMONLANG[17]=99;
		UN_KEY_COMMONLANG[18]=18;
		UN_KEY_COMMONLANG[19]=19;
		UN_KEY_COMMONLANG[20]=20;
		UN_KEY_COMMONLANG[21]=21;
		UN_KEY_COMMONLANG[22]=22;
		UN_KEY_COMMONLANG[23]=23;
		UN_KEY_COMMONLANG[24]=24;
		UN_KEY_COMMONLANG[25]=25;
		UN_KEY_COMMONLANG[26]=26;
		UN_KEY_COMMONLANG[27]=27;
		UN_KEY_COMMONLANG[28]=28;
		UN_KEY_COMMONLANG[29]=29;
		UN_KEY_COMMONLANG[30]=30;
		UN_KEY_COMMONLANG[31]=31;
		UN_KEY_COMMONLANG[32]=32;
		UN_KEY_COMMONLANG[33]=33;
		UN_KEY_COMMONLANG[34]=34;
		UN_KEY_COMMONLANG[35]=35;
		UN_KEY_COMMONLANG[36]=36;
		UN_KEY_COMMONLANG[37]=37;
		UN_KEY_COMMONLANG[38]=38;
		UN_KEY_COMMONLANG[39]=39;
		UN_KEY_COMMONLANG[40]=40;
		UN_KEY_COMMONLANG[41]=41;
		UN_KEY_COMMONLANG[42]=42;
		UN_KEY_COMMONLANG[43]=43;
		UN_KEY_COMMONLANG[44]=44;
		UN_KEY_COMMONLANG[45]=45;
		UN_KEY_COMMONLANG[46]=99;
		UN_KEY_COMMONLANG[47]=99;
		UN_KEY_COMMONLANG[48]=48;
		UN_KEY_COMMONLANG[49]=49;
		UN_KEY_COMMONLANG[50]=50;
		UN_KEY_COMMONLANG[51]=51;
		UN_KEY_COMMONLANG[52]=52;
		UN_KEY_COMMONLANG[53]=53;
		UN_KEY_COMMONLANG[54]=54;
		UN_KEY_COMMONLANG[55]=55;
		UN_KEY_COMMONLANG[56]=56;
		UN_KEY_COMMONLANG[57]=57;
		
		// Captions reach PlayerPrefs only through UN_KEY_COMMONLANG. For example, slot 12 "Music
		// Volume" is stored as "LANG12", while slot 1 "Quit" goes to the shared "LANG99" key.
		USA [0] = "Play";//0
		USA [1] = "Quit"; 
		USA [2] = "Feedback";
		USA [3] = "Options";
		USA [4] = "Next Episode";
		USA [5] = "Language";
		USA [6] = "Cancel";
		USA [7] = "Save";
		USA [8] = "Reset";
		USA [9] = "Sound";
		USA [10] = "Display";
		USA [11] = "Touch Sensitivity";
		USA [12] = "Music Volume";
		USA [13] = "SFX Volume";
		USA [14] = "Voice Volume";
		USA [15] = "Run in Background";
		USA [16] = "Adjust Zoom Sensitivity";
		USA [17] = "Analog Controller";
		USA [18] = "Light";
		USA [19] = "Brightness";
		USA [20] = "Contrast";
		USA [21] = "Select Language";
		USA [22] = "Go Back";
		USA [23] = "Next Episode";
		USA [24] = "Skip";
		USA [25] = "Casual";
		USA [26] = "Medium";
		USA [27] = "Challenging";
		USA [28] = "Best Time";
		USA [29] = "Best Score";
		USA [30] = "Clue Collected";
		USA [31] = "Yes";
		USA [32] = "No";
		USA [33] = "Min";
		USA [34] = "Sec";
		USA [35] = "Score";
		USA [36] = "Time";
		USA [37] = "Hint";
		USA [38] = "Items Left";
		USA [39] = "Clue";
		USA [40] = "Pause";
		USA [41] = "Retry";
		USA [42] = "Main Menu";
		USA [43] = "Resume";
		USA [44] = "Next Level";
		USA [45] = "Diary Pages Collected\t";
		USA [46] = "Total Time";
		USA [47] = "Total Score";
		USA [48] = "Best Time";
		USA [49] = "Best Score";
		USA [50] = "Next";
		USA [51] = "Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA [52] = "Mystery Asylum â€“ Chapter 5: Mystery Town coming soon\t";// 52
		USA [53] = "Are You Sure You Want To Exit";// 53
		USA [54] = "Play";// 54
		USA [55] = "Congratulations";// 55
		USA [56] = "Times Up";// 56
		USA [57] = "Previous Episode";
		
		// Same slot order as USA; slot i here must be the translation of USA slot i, because
		// Update copies it under the same key.
		Spanish [0] = "Jugar";//0
		Spanish [1] = "Salir";
		Spanish [2] = "Feedback";
		Spanish [3] = "Opciones";
		Spanish [4] = "PrÃ³ximo Episodio";
		Spanish [5] = "Idioma";
		Spanish [6] = "Cancelar";
		Spanish [7] = "Guardar";
		Spanish [8] = "Reiniciar";
		Spanish [9] = "Sonido";
		Spanish [10] = "Video";
		Spanish [11] = "Sensibilidad";
		Spanish [12] = "Volumen MÃºsica";
		Spanish [13] = "Volumen SFX";
		Spanish [14] = "Volumen Voces";
		Spanish [15] = "Correr en el Fondo";
		Spanish [16] = "Ajustar Sensiblidad del Zoom";
		Spanish [17] = "Control AnÃ¡logo";
		Spanish [18] = "Luz";
		Spanish [19] = "Brillo";
		Spanish [20] = "Contraste";
		Spanish [21] = "Seleccionar Idioma";
		Spanish [22] = "Volver";
		Spanish [23] = "PrÃ³ximo Episodio";
		Spanish [24] = "Saltar";
		Spanish [25] = "Casual";
		Spanish [26] = "Medio";
		Spanish [27] = "Desafiante";
		Spanish [28] = "Mejor Tiempo";
		Spanish [29] = "Mejor Puntaje";
		Spanish [30] = "pÃ¡ginas Recogido";
		Spanish [31] = "Si";
		Spanish [32] = "No";
		Spanish [33] = "Min";
		Spanish [34] = "Sec";
		Spanish [35] = "Puntaje";
		Spanish [36] = "Tiempo";
		Spanish [37] = "Indicio";
		Spanish [38] = "Objetos Restantes";
		Spanish [39] = "pÃ¡ginas";
		Spanish [40] = "Pausa";
		Spanish [41] = "Volver a Intentar";
		Spanish [42] = "Menu Principal";
		Spanish [43] = "Reanudar";
		Spanish [44] = "P'roximo Nivel";
		Spanish [45] = "pÃ¡ginas Recogido";
		Spanish [46] = "Tiempo Total";
		Spanish [47] = "Puntaje Total";
		Spanish [48] = "Mejor Tiempo";
		Spanish [49] = "Mejor Puntaje";
		Spanish [50] = "P'roximo";
		Spanish [51] = "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el prÃ³ximo episÃ³dio";
		Spanish [52] = "Aventuras asilo â€“ CapÃ\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";// 52
		Spanish [53] = "Salida";// 53
		Spanish [54] = "Jugar";// 54
		Spanish [55] = "Enhorabuena";// 55
		Spanish [56] = "Se acabÃ³ el tiempo";// 56
		Spanish [57] = "Anterior Episodio";
		
		
		
		
		// Same slot order as USA and Spanish; Update writes slot i under the same "LANG<n>" key as
		// the other languages.
		Portuguese [0] = "Jogar";//0
		Portuguese [1] = "Abandonar";
		Portuguese [2] = "Comentarios";
		Portuguese [3] = "OpÃ§Ãµes";
		Portuguese [4] = "PrÃ³ximo EpisÃ³dio";
		Portuguese [5] = "LÃ\u00ADnguas";
		Portuguese [6] = "Cancelar";
		Portuguese [7] = "Guardar";
		Portuguese [8] = "Reinicializar";
		Portuguese [9] = "Som";
		Portuguese [10] = "Video";
		Portuguese [11] = "Sensibilidade";
		Portuguese [12] = "Volumen MÃºsica";
		Portuguese [13] = "Volumen SFX";
		Portuguese [14] = "Volumen Voces";
		Portuguese [15] = "Executar em Segundo Plano";
		Portuguese [16] = "Ajustar Sensiblidad del Zoom";
		Portuguese [17] = "Control AnÃ¡logo";
		Portuguese [18] = "ExposiÃ§Ã£o";
		Portuguese [19] = "Brilho";
		Portuguese [20] = "Contraste";
		Portuguese [21] = "Escolha o Idioma";
		Portuguese [22] = "Voltar";
		Portuguese [23] = "PrÃ³ximo EpisÃ³dio";
		Portuguese [24] = "Saltar";
		Portuguese [25] = "Casual";
		Portuguese [26] = "Medio";
		Portuguese [27] = "Desafiante";
		Portuguese [28] = "Melhor Tempo";
		Portuguese [29] = "Melhor PontuaÃ§Ã£o";
		Portuguese [30] = "pÃ¡ginas Colectado";
		Portuguese [31] = "Sim";
		Portuguese [32] = "Ã‘ao";
		Portuguese [33] = "Min";
		Portuguese [34] = "Sec";
		Portuguese [35] = "PontuaÃ§Ã£o";
		Portuguese [36] = "Tempo";
		Portuguese [37] = "SugestÃ£o";
		Portuguese [38] = "Restantes";
		Portuguese [39] = "pÃ¡ginas";
		Portuguese [40] = "Pausa";
		Portuguese [41] = "Tentar Novamente";
		Portuguese [42] = "Menu Principal";
		Portuguese [43] = "Reanudar";
		Portuguese [44] = "PrÃ³ximo NÃ\u00ADvel";
		Portuguese [45] = "pÃ¡ginas Recolectado";
		Portuguese [46] = "Tempo Total";
		Portuguese [47] = "PontuaÃ§Ã£o Total";
		Portuguese [48] = "Melhor Tiempo";
		Portuguese [49] = "Melhor PontuaÃ§Ã£o";
		Portuguese [50] = "PrÃ³ximo";
		Portuguese [51] = "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o prÃ³ximo episÃ³dio";
		Portuguese [52] = "Aventuras asilo â€“ CapÃ\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";// 52
		Portuguese [53] = "SaÃ\u00ADda";// 53
		Portuguese [54] = "Jogar";// 54
		Portuguese [55] = "ParabÃ©ns";// 55
		Portuguese [56] = "Tiempo Esgotado";// 56
		Portuguese [57] = "Anterior EpisÃ³dio";
		
		
		
		
		// UN_KEY starts again at 0 whenever SceenKey moves to a new scene, so each (scene, line)
		// pair in slots 0 to 49 is unique. For example, slots 9 to 16 are all scene 4 and run 0 to
		// 7.
		UN_KEY [0] = 0;
		UN_KEY [1] = 1;
		UN_KEY [2] = 2;
		UN_KEY [3] = 0;
		UN_KEY [4] = 1;
		UN_KEY [5] = 0;
		UN_KEY [6] = 0;
		UN_KEY [7] = 0;
		UN_KEY [8] = 0;
		UN_KEY [9] = 0;
		UN_KEY [10] = 1;
		UN_KEY [11] = 2;
		UN_KEY [12] = 3;
		UN_KEY [13] = 4;
		UN_KEY [14] = 5;
		UN_KEY [15] = 6;
		UN_KEY [16] = 7;
		UN_KEY [17] = 0;
		UN_KEY [18] = 0;
		UN_KEY [19] = 1;
		UN_KEY [20] = 2;
		UN_KEY [21] = 3;
		UN_KEY [22] = 4;
		UN_KEY [23] = 5;
		UN_KEY [24] = 6;
		UN_KEY [25] = 7;
		UN_KEY [26] = 8;
		UN_KEY [27] = 9;
		UN_KEY [28] = 0;
		UN_KEY [29] = 0;
		UN_KEY [30] = 1;
		UN_KEY [31] = 2;
		UN_KEY [32] = 3;
		UN_KEY [33] = 4;
		UN_KEY [34] = 5;
		UN_KEY [35] = 6;
		UN_KEY [36] = 7;
		UN_KEY [37] = 8;
		UN_KEY [38] = 9;
		UN_KEY [39] = 0;
		UN_KEY [40] = 0;
		UN_KEY [41] = 1;
		UN_KEY [42] = 2;
		UN_KEY [43] = 3;
		UN_KEY [44] = 4;
		UN_KEY [45] = 0;
		UN_KEY [46] = 0;
		UN_KEY [47] = 0;
		UN_KEY [48] = 1;
		UN_KEY [49] = 2;
		
		
		// Update stores these values as integers under "<scene>CharGet<line>", next to the dialog
		// line in the same slot. The values used here are 1, 2 and 3.
		Character[0] = 1;
		Character[1] = 1;
		Character[2] = 1;
		Character[3] = 1;
		Character[4] = 1;
		Character[5] = 1;
		Character[6] = 1;
		Character[7] = 1;
		Character[8] = 1;
		Character[9] = 1;
		Character[10] = 2;
		Character[11] = 1;
		Character[12] = 2;
		Character[13] = 1;
		Character[14] = 2;
		Character[15] = 1;
		Character[16] = 2;
		Character[17] = 1;
		Character[18] = 1;
		Character[19] = 3;
		Character[20] = 1;
		Character[21] = 3;
		Character[22] = 1;
		Character[23] = 3;
		Character[24] = 1;
		Character[25] = 3;
		Character[26] = 1;
		Character[27] = 3;
		Character[28] = 1;
		Character[29] = 1;
		Character[30] = 3;
		Character[31] = 1;
		Character[32] = 3;
		Character[33] = 1;
		Character[34] = 3;
		Character[35] = 1;
		Character[36] = 3;
		Character[37] = 1;
		Character[38] = 3;
		Character[39] = 1;
		Character[40] = 1;
		Character[41] = 2;
		Character[42] = 1;
		Character[43] = 2;
		Character[44] = 1;
		Character[45] = 1;
		Character[46] = 1;
		Character[47] = 1;
		Character[48] = 2;
		Character[49] = 1;

		// Consecutive slots with the same value form one scene. The number of slots per scene
		// equals its GetTotalDialog count. For example, scene 5 fills slots 18 to 27, which is ten
		// lines, and GetTotalDialog5 is 10.
		SceenKey[0] = 1;
		SceenKey[1] = 1;
		SceenKey[2] = 1;
		SceenKey[3] = 11;
		SceenKey[4] = 11;
		SceenKey[5] = 2;
		SceenKey[6] = 12;
		SceenKey[7] = 3;
		SceenKey[8] = 13;
		SceenKey[9] = 4;
		SceenKey[10] = 4;
		SceenKey[11] = 4;
		SceenKey[12] = 4;
		SceenKey[13] = 4;
		SceenKey[14] = 4;
		SceenKey[15] = 4;
		SceenKey[16] = 4;
		SceenKey[17] = 14;
		SceenKey[18] = 5;
		SceenKey[19] = 5;
		SceenKey[20] = 5;
		SceenKey[21] = 5;
		SceenKey[22] = 5;
		SceenKey[23] = 5;
		SceenKey[24] = 5;
		SceenKey[25] = 5;
		SceenKey[26] = 5;
		SceenKey[27] = 5;
		SceenKey[28] = 15;
		SceenKey[29] = 6;
		SceenKey[30] = 6;
		SceenKey[31] = 6;
		SceenKey[32] = 6;
		SceenKey[33] = 6;
		SceenKey[34] = 6;
		SceenKey[35] = 6;
		SceenKey[36] = 6;
		SceenKey[37] = 6;
		SceenKey[38] = 6;
		SceenKey[39] = 16;
		SceenKey[40] = 7;
		SceenKey[41] = 7;
		SceenKey[42] = 7;
		SceenKey[43] = 7;
		SceenKey[44] = 7;
		SceenKey[45] = 17;
		SceenKey[46] = 8;
		SceenKey[47] = 18;
		SceenKey[48] = 18;
		SceenKey[49] = 18;

        // Slot i here pairs with SceenKey[i], UN_KEY[i] and Character[i]. Adding or removing a
        // line means shifting all four tables and changing that scene's GetTotalDialog count.
        USA_Dialogs[0] = "It seems like Ms. Welles committed suicide by leaving the gas stove open.\t";
        USA_Dialogs[1] = "There are shattered glass pieces across the floor. Apparently she was holding a glass when she fell unconscious.         ";
		USA_Dialogs[2] = "I should take a closer look at the body.   \t";
        USA_Dialogs[3] = "The piece do not match the other shards. Can it be that there is some foul play involved in this?    \t";
        USA_Dialogs[4] = "I better go have a look at the suicide note in her study.  \t";
        USA_Dialogs[5] = "She typed it on a type writer. Maybe I can find some hints there.     ";
        USA_Dialogs[6] = "The `suicide note` is farce. It was written by whoever killed Ms. Welles. I better look for more clues. \t";
        USA_Dialogs[7] = "The police has already scanned the whole place. But to be sure, I should check it again.  ";
        USA_Dialogs[8] = "There is no doubt that Ms. Welles was murdered. No point hanging around here. I better start investigating.    ";
		USA_Dialogs[9] = "Mr. Alexander Benedict?  I am Lieutenant Ray Bennet. How are you?   \t";
        USA_Dialogs[10] = "I am good detective. Is everything alright? How is the case going on detective? \t  ";
        USA_Dialogs[11] = "I am afraid not. I have some bad news. Ms. Jennifer Welles was murdered. \t";
        USA_Dialogs[12] = "Murdered? \t";
        USA_Dialogs[13] = "Yes. Mr. Benedict how well did you know Jennifer Welles?   \t";
        USA_Dialogs[14] = "Not well, I am afraid!! Jennifer was a loner. Playing the piano was all that she wanted to do. She mostly kept to herself. \t";
		USA_Dialogs[15] = "Miss Welles and you shared this office, right? I need to take a look at it.\t";
        USA_Dialogs[16] = "Sure, detective. It is all yours.\t  ";
        USA_Dialogs[17] = "Mr. Clan plays Cello in the band. I better go talk to him. \t";
        USA_Dialogs[18] = " Mr. Clan? I am Lieutenant Ray Bennet. I need to ask you a few questions about Ms. Welles.  \t";
        USA_Dialogs[19] = "Sure, detective.  Whatever you need. How can I be of help detective?      ";
        USA_Dialogs[20] = "You and Miss Welles were in a relationship?    ";
        USA_Dialogs[21] = "Yes we were but she broke up with me after five weeks.   \t";
        USA_Dialogs[22] = "Do you know why?    \t";
        USA_Dialogs[23] = "She said she had met someone else, a more mature and successful person\t  ";
        USA_Dialogs[24] = "Do you know who that person was?   \t";
        USA_Dialogs[25] = "No detective. She said it was a secret. \t";
        USA_Dialogs[26] = "One last question, where were you on that day? \t";
        USA_Dialogs[27] = " I..um..I was in a pub, having drinks with my friends. I will be going now detective.\t";
        USA_Dialogs[28] = " According to Toracno`s owner, Mr. Clans is a regular at the pub but he hasn`t been to the pub in almost a week. Why would he lie?  ";
        USA_Dialogs[29] = "Hello Mr. Clans.   \t  ";
        USA_Dialogs[30] = "Hello detective, what is it now?     ";
        USA_Dialogs[31] = "You lied about being at the pub. Also a neighbor saw a man of your height and posture coming out of Miss Welles home.  ";
        USA_Dialogs[32] = "I lied earlier because I was afraid you won`t believe me. I did go to her home but no one opened the door.   \t  ";
        USA_Dialogs[33] = "Hmmmmn!!! It is hard to believe you Harry. You were pretty upset when she left you.   \t  ";
        USA_Dialogs[34] = "You have to believe me detective. I loved her. I bet it was the other man she was seeing.   \t  ";
        USA_Dialogs[35] = "How can you be sure?   \t  ";
        USA_Dialogs[36] = "Because the other day when she came for practice, her eyes were all red like she had been crying.   \t  ";
        USA_Dialogs[37] = "Hmmmn!! And you have no idea who that guy is?   \t  ";
        USA_Dialogs[38] = "Sorry detective!! But I do have a picture of Jennifer getting in the car with that man. It is around here somewhere.    \t  ";
        USA_Dialogs[39] = "What was Mr. Alexander doing with Jennifer Welles. He did say their relationship was strictly professional.   \t  ";
        USA_Dialogs[40] = "Hello Mr. Alexander. I have something to show you.   \t  ";
        USA_Dialogs[41] = "Sure, detective.   \t  ";
        USA_Dialogs[42] = "Isn`t it you in this picture if I am not wrong? This is your car, right?   \t  ";
        USA_Dialogs[43] = "Yes, it is mine. I wonder who took the picture. Anyway, I was picking Miss Welles once because her car broke down.   \t  ";
        USA_Dialogs[44] = "If you say so. I shall see my way out now.   \t  ";
        USA_Dialogs[45] = "How did Mr. Alexander`s pin end up at Ms. Welles place?   \t  ";
        USA_Dialogs[46] = "Mr. Alexander`s garden is beautiful. That is weird. This patch seems like it was recently dug up.   \t  ";
        USA_Dialogs[47] = "Mr. Alexander I found the statue which was used to kill Ms. Welles in your garden. You are under arrest for the murder of Miss Jennifer Welles.   \t  ";
        USA_Dialogs[48] = "She was threatening me. She wanted me to divorce me wife or she would have told her about our affair. I had to do something.   \t  ";
        USA_Dialogs[49] = "I am afraid, you did not do a very good job Mr. Alexander.   \t  ";
		
		// Total Dialog
		PlayerPrefs.SetInt("GetTotalDialog1",3);
		PlayerPrefs.SetInt("GetTotalDialog2",1);
		PlayerPrefs.SetInt("GetTotalDialog3",1);
		PlayerPrefs.SetInt("GetTotalDialog4",8);
		PlayerPrefs.SetInt("GetTotalDialog5",10);
		PlayerPrefs.SetInt("GetTotalDialog6",10);
		PlayerPrefs.SetInt("GetTotalDialog7",5);
		PlayerPrefs.SetInt("GetTotalDialog8",1);
		
		// Counts for scenes 11 to 18, each matching the number of slots with that SceenKey. For
		// example, scene 18 is slots 47, 48 and 49, so it stores 3. These values are rewritten on
		// every Start.
		PlayerPrefs.SetInt("GetTotalDialog11",2);
		PlayerPrefs.SetInt("GetTotalDialog12",1);
		PlayerPrefs.SetInt("GetTotalDialog13",1);
		PlayerPrefs.SetInt("GetTotalDialog14",1);
		PlayerPrefs.SetInt("GetTotalDialog15",1);
		PlayerPrefs.SetInt("GetTotalDialog16",1);
		PlayerPrefs.SetInt("GetTotalDialog17",1);
		PlayerPrefs.SetInt("GetTotalDialog18",3);


		
		// GetInt returns 0 for a missing key, and only Update sets GLC to 1, so a fresh install
		// takes this branch and defaults to language 1.
		if (PlayerPrefs.GetInt("GLC") == 0) {
			AppCount.LanguageSelected = 1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		} else if (PlayerPrefs.GetInt("SelectedLanuuage") == 0) {
			AppCount.LanguageSelected = 1;
			PlayerPrefs.SetInt("SelectedLanuuage", 1);
		} else {
			// Any other nonzero stored value passes through unchanged. If it is outside 1 to 3,
			// Update's switch writes no text but still saves the value again.
			AppCount.LanguageSelected = PlayerPrefs.GetInt("SelectedLanuuage");
		}
		// Raising the flag makes the first Update push the tables into PlayerPrefs. Setting
		// LanguageSelected and then this flag at any later time triggers the same rewrite.
		AppCount.LanguageChanged = true;
		
		
	}
	
	/// <summary>
	/// Does nothing unless AppCount.LanguageChanged is set. One pass clears it, so the PlayerPrefs
	/// writes happen once per change and not on every frame.
	/// </summary>
	void Update () {
		
		if (AppCount.LanguageChanged){
			
			switch(AppCount.LanguageSelected){
			case 1:
			
			
				// UN_KEY_COMMONLANG.Length equals IndexSize, so this reads USA[i] for every slot,
				// not just the first 58.
				for (int i = 0; i < UN_KEY_COMMONLANG.Length; i++) {
					PlayerPrefs.SetString ("LANG"+UN_KEY_COMMONLANG[i].ToString(), USA[i]);
					UpdateLanguageComplete [i] = true;
				}
				for (int i = 0; i < UN_KEY.Length; i++) {
					PlayerPrefs.SetString (SceenKey[i]+"DialogGet"+UN_KEY[i], USA_Dialogs[i]);
					PlayerPrefs.SetInt (SceenKey[i]+"CharGet"+UN_KEY[i], Character[i]);

					// print logs each dialog key and character key to the Unity console, one pair
					// per slot.
					print ("Key = "+SceenKey[i]+"DialogGet"+UN_KEY[i]);
					print ("Char = "+SceenKey[i]+"CharGet"+UN_KEY[i]+" <> Rate = "+ Character [i]);
				}
				
			break;

			case 2:
			
				for (int i = 0; i < UN_KEY_COMMONLANG.Length; i++) {
					PlayerPrefs.SetString ("LANG"+UN_KEY_COMMONLANG[i].ToString(), Spanish[i]);
					UpdateLanguageComplete [i] = true;
				}
				// These keys use the scheme "Dialogterm<line>" and "Dialog<line>", with no scene
				// number, unlike case 1. UN_KEY repeats across scenes, so slots 0, 3 and 5 all
				// write "Dialog0", and the highest slot with a given UN_KEY leaves the final
				// value.
				for (int i = 0; i < UN_KEY.Length; i++) {
					PlayerPrefs.SetString ("Dialogterm"+ UN_KEY [i] , CH_TEM [i].ToString ());
					
					PlayerPrefs.SetString ("Dialog"+  UN_KEY [i] , Spanish_Dialogs [i]);
				}
				
				break;

			// Same steps as case 2, but it reads the Portuguese captions and Portuguese_Dialogs.
			case 3:
			
				for (int i = 0; i < UN_KEY_COMMONLANG.Length; i++) {
					PlayerPrefs.SetString ("LANG"+UN_KEY_COMMONLANG[i].ToString(), Portuguese[i]);
					UpdateLanguageComplete [i] = true;
				}
				for (int i = 0; i < UN_KEY.Length; i++) {
					PlayerPrefs.SetString ("Dialogterm"+ UN_KEY [i] , CH_TEM [i].ToString ());
					
					PlayerPrefs.SetString ("Dialog"+  UN_KEY [i] , Portuguese_Dialogs [i]);
				}
				break;
			}
			
			// The selection is saved after the writes. Setting GLC to 1 makes later Start calls
			// skip the first-run branch and read this stored value.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			PlayerPrefs.SetInt("GLC",1);
			// Cleared last, so every write above is done in the same frame before Update goes idle
			// until the flag is raised again.
			AppCount.LanguageChanged = false;	
		}
	}
}
