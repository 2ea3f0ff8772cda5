/*
 * Fills parallel tables of menu texts and dialog lines for three languages, then copies the chosen
 * language's entries into PlayerPrefs under string keys. Start builds every table, stores one
 * integer per scene under GetTotalDialog keys, and restores the saved language into the static
 * AppCount.LanguageSelected before setting AppCount.LanguageChanged. Update does nothing until
 * that flag is set. It then writes the menu texts under LANG keys and the dialog lines under
 * scene-based or position-based keys, saves the selection and clears the flag. Because the flag
 * and selection are static, setting both from elsewhere makes the next frame rewrite every key.
 */
using UnityEngine;

public class LanguageLoader : MonoBehaviour
{
 /// <summary>
 /// Maps each menu text index to the number used in its PlayerPrefs key, "LANG" plus that number.
 /// Most entries equal their own index. Indices 1, 8, 10, 16, 17, 46 and 47 map to 99, so they all
 /// share the key LANG99.
 /// </summary>
 public static int[] UN_KEY_COMMONLANG;
 /// <summary>
 /// Menu texts per language, read at the same index as UN_KEY_COMMONLANG, so index i of whichever
 /// array is selected goes to the same LANG key.
 /// </summary>
 public static string[] USA,Spanish,Portuguese;

 /// <summary>
 /// Scene number of each dialog line, by dialog index. The assigned values are 1–8 and 11–18, and
 /// in the English branch the scene number forms the prefix of each dialog key.
 /// </summary>
 public static int[] SceenKey;
 /// <summary>
 /// Position of each dialog line within its scene, counting from 0 and restarting when SceenKey
 /// changes. For example, indices 6, 7 and 8 belong to scene 11 and get 0, 1 and 2.
 /// </summary>
 public static int[] UN_KEY;
 public static int[] CH_TEM;
 /// <summary>
 /// Per-line integer stored beside each English dialog line under a CharGet key and logged as Rate.
 /// Assigned values run from 1 to 4, and this class only passes them on.
 /// </summary>
 public static int[] Character;
 
 /// <summary>
 /// Dialog texts in the same index order as SceenKey, UN_KEY and Character, so index i of these
 /// four tables describes one line.
 /// </summary>
 public static string[] USA_Dialogs,Spanish_Dialogs,Portuguese_Dialogs;
 
 /// <summary>
 /// Set to true for each menu index whenever a language is written to PlayerPrefs. Nothing in this
 /// class sets an entry back to false.
 /// </summary>
 public static bool[] UpdateLanguageComplete;
 /// <summary>
 /// Length given to every table in Start. As a public field of a MonoBehaviour it is serialized, so
 /// its value comes from the Unity inspector.
 /// </summary>
 public int IndexSize;

    /// <summary>
    /// Unity calls Start once before this component's first Update, so the tables are full and the
    /// flag is raised before Update reads them. Each call reassigns the static arrays, replacing
    /// whatever tables they held before.
    /// </summary>
    void Start()
	{
	   

	   // All tables share IndexSize as their length. It must be exactly 58: the menu tables are
	   // written up to index 57, so a smaller size throws an index error before any language is
	   // restored, and every index past 57 maps to LANG0 and writes an empty text over it.
	   UpdateLanguageComplete=new bool[IndexSize];
	
	     USA=new string[IndexSize];
	    Spanish=new string[IndexSize];
	   Portuguese=new string[IndexSize];
	  
	   UN_KEY=new int[IndexSize];
	   Character=new int[IndexSize];
	   SceenKey=new int[IndexSize];	
	   CH_TEM=new int[IndexSize];
	   
	   USA_Dialogs=new string[IndexSize];
	   Spanish_Dialogs=new string[IndexSize];
	   Portuguese_Dialogs=new string[IndexSize];
	  
      
      UN_KEY_COMMONLANG=new int[IndexSize];
    
     // Worked example: index 2 maps to 2, so its text goes to LANG2, while index 1 maps to 99.
     // Because the loops in Update run upward, LANG99 ends up holding the text of index 47, the
     // last entry mapped to 99; in English that is Total Score.
     UN_KEY_COMMONLANG[0]=0;UN_KEY_COMMONLANG[1]=99;UN_KEY_COMMONLANG[2] =2;
     UN_KEY_COMMONLANG[3] =3;UN_KEY_COMMONLANG[4] =4;UN_KEY_COMMONLANG[5] =5;
     UN_KEY_COMMONLANG[6] =6;UN_KEY_COMMONLANG[7] =7;UN_KEY_COMMONLANG[8] =99;UN_KEY_COMMONLANG[9] =9;
     UN_KEY_COMMONLANG[10]=99;UN_KEY_COMMONLANG[11]=11;UN_KEY_COMMONLANG[12]=12;UN_KEY_COMMONLANG[13]=13;UN_KEY_COMMONLANG[14]=14;
     UN_KEY_COMMONLANG[15]=15;UN_KEY_COMMONLANG[16]=99;
     
     UN_KEY_COMMONLANG[17]=99; UN_KEY_COMMONLANG[18]=18; UN_KEY_COMMONLANG[19]=19;UN_KEY_COMMONLANG[20]=20; 
     UN_KEY_COMMONLANG[21]=21; UN_KEY_COMMONLANG[22]=22; UN_KEY_COMMONLANG[23]=23; UN_KEY_COMMONLANG[24]=24;
     UN_KEY_COMMONLANG[25]=25; UN_KEY_COMMONLANG[26]=26; UN_KEY_COMMONLANG[27]=27; UN_KEY_COMMONLANG[28]=28;
     UN_KEY_COMMONLANG[29]=29; UN_KEY_COMMONLANG[30]=30; UN_KEY_COMMONLANG[31]=31; UN_KEY_COMMONLANG[32]=32;
     UN_KEY_COMMONLANG[33]=33; UN_KEY_COMMONLANG[34]=34; UN_KEY_COMMONLANG[35]=35; UN_KEY_COMMONLANG[36]=36; 
     UN_KEY_COMMONLANG[37]=37; UN_KEY_COMMONLANG[38]=38; UN_KEY_COMMONLANG[39]=39; UN_KEY_COMMONLANG[40]=40; 
     UN_KEY_COMMONLANG[41]=41; UN_KEY_COMMONLANG[42]=42; UN_KEY_COMMONLANG[43]=43; UN_KEY_COMMONLANG[44]=44; 
     
     UN_KEY_COMMONLANG[45]=45; UN_KEY_COMMONLANG[46]=99; UN_KEY_COMMONLANG[47]=99;UN_KEY_COMMONLANG[48]=48; 
     UN_KEY_COMMONLANG[49]=49; UN_KEY_COMMONLANG[50]=50; UN_KEY_COMMONLANG[51]=51; UN_KEY_COMMONLANG[52]=52; 
     UN_KEY_COMMONLANG[53]=53; UN_KEY_COMMONLANG[54]=54; UN_KEY_COMMONLANG[55]=55; UN_KEY_COMMONLANG[56]=56; 
     UN_KEY_COMMONLANG[57]=57;
    /// USA Language
	   USA[0]="Play"; USA[1]="Quit"; USA[2]="Feedback"; USA[3]="Options";
	 USA[4]="Next Episode"; USA[5]="Language"; USA[6]="Cancel";USA[7]="Save";
	USA[8]="Reset"; USA[9]="Sound"; USA[10]="Display"; USA[11]="Touch Sensitivity";
	USA[12]="Music Volume"; USA[13]="SFX Volume"; USA[14]="Voice Volume"; USA[15]="Run in Background";
	USA[16]="Adjust Zoom Sensitivity"; USA[17]="Analog Controller"; USA[18]="Light"; USA[19]="Brightness";
	USA[20]="Contrast"; USA[21]="Select Language"; USA[22]="Go Back"; USA[23]="Next Episode";
	USA[24]="Skip"; USA[25]="Casual"; USA[26]="Medium"; USA[27]="Challenging";
	USA[28]="Best Time"; USA[29]="Best Score"; USA[30]="Clue Collected"; USA[31]="Yes";
	USA[32]="No"; USA[33]="Min"; USA[34]="Sec"; USA[35]="Score";
	USA[36]="Time"; USA[37]="Hint"; USA[38]="Items Left"; USA[39]="Clue";
	USA[40]="Pause"; USA[41]="Retry"; USA[42]="Main Menu"; USA[43]="Resume";
	// Some texts, such as index 45, end in a tab or spaces. They are stored exactly as written,
	// trailing characters included.
	USA[44]="Next Level"; USA[45]="Diary Pages Collected\t"; USA[46]="Total Time"; USA[47]="Total Score";
	USA[48]="Best Time"; USA[49]="Best Score"; USA[50]="Next"; USA[51]="Collect all 8 Diary Pages in different scenes to unlock the next episode"; 
	USA[52]="Mystery Asylum – Chapter 5: Mystery Town coming soon\t"; USA[53]="Are You Sure You Want To Exit";

	USA[54]="Play";
	USA[55]="Congratulations";

	USA[56]="Times Up";
	USA[57]="Previous Episode";
    ///spanish

	 Spanish[0]="Jugar";Spanish[1]="Salir";Spanish[2]="Feedback";Spanish[3]="Opciones";
	 Spanish[4]="Próximo Episodio";Spanish[5]="Idioma";Spanish[6]="Cancelar";Spanish[7]="Guardar";
	Spanish[8]="Reiniciar";Spanish[9]="Sonido";Spanish[10]="Video";Spanish[11]="Sensibilidad";
	Spanish[12]="Volumen Música";Spanish[13]="Volumen SFX";Spanish[14]="Volumen Voces";Spanish[15]="Correr en el Fondo";
	Spanish[16]="Ajustar Sensiblidad del Zoom";Spanish[17]="Control Análogo";Spanish[18]="Luz";Spanish[19]="Brillo";
	Spanish[20]="Contraste";Spanish[21]="Seleccionar Idioma";Spanish[22]="Volver";Spanish[23]="Próximo Episodio";
	Spanish[24]="Saltar";Spanish[25]="Casual";Spanish[26]="Medio";Spanish[27]="Desafiante";
	Spanish[28]="Mejor Tiempo";Spanish[29]="Mejor Puntaje";Spanish[30]="páginas Recogido";Spanish[31]="Si";
	Spanish[32]="No";Spanish[33]="Min";Spanish[34]="Sec";Spanish[35]="Puntaje";
	Spanish[36]="Tiempo";Spanish[37]="Indicio";Spanish[38]="Objetos Restantes";Spanish[39]="páginas";
	Spanish[40]="Pausa";Spanish[41]="Volver a Intentar";Spanish[42]="Menu Principal";Spanish[43]="Reanudar";
	Spanish[44]="P'roximo Nivel";Spanish[45]="páginas Recogido";Spanish[46]="Tiempo Total";Spanish[47]="Puntaje Total";
	Spanish[48]="Mejor Tiempo";Spanish[49]="Mejor Puntaje";Spanish[50]="P'roximo";Spanish[51]="Recoger los  carta escondidas  en las diferentes escenas para desbloquear el próximo episódio";
	Spanish[52]="Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";Spanish[53]="Salida";

	Spanish[54]="Jugar";
	Spanish[55]="Enhorabuena";

	Spanish[56]="Se acabó el tiempo";
	Spanish[57]="Anterior Episodio";
    ///Portuguese

	 Portuguese[0]="Jogar";Portuguese[1]="Abandonar";Portuguese[2]="Comentarios";Portuguese[3]="Opções";
	 Portuguese[4]="Próximo Episódio";Portuguese[5]="Línguas";Portuguese[6]="Cancelar";Portuguese[7]="Guardar";
	Portuguese[8]="Reinicializar";Portuguese[9]="Som";Portuguese[10]="Video";Portuguese[11]="Sensibilidade";
	Portuguese[12]="Volumen Música";Portuguese[13]="Volumen SFX";Portuguese[14]="Volumen Voces";Portuguese[15]="Executar em Segundo Plano";
	Portuguese[16]="Ajustar Sensiblidad del Zoom";Portuguese[17]="Control Análogo";Portuguese[18]="Exposição";Portuguese[19]="Brilho";
	Portuguese[20]="Contraste";Portuguese[21]="Escolha o Idioma";Portuguese[22]="Voltar";Portuguese[23]="Próximo Episódio";
	Portuguese[24]="Saltar";Portuguese[25]="Casual";Portuguese[26]="Medio";Portuguese[27]="Desafiante";
	Portuguese[28]="Melhor Tempo";Portuguese[29]="Melhor Pontuação";Portuguese[30]="páginas Colectado";Portuguese[31]="Sim";
	Portuguese[32]="Ñao";Portuguese[33]="Min";Portuguese[34]="Sec";Portuguese[35]="Pontuação";
	Portuguese[36]="Tempo";Portuguese[37]="Sugestão";Portuguese[38]="Restantes";Portuguese[39]="páginas";
	Portuguese[40]="Pausa";Portuguese[41]="Tentar Novamente";Portuguese[42]="Menu Principal";Portuguese[43]="Reanudar";
	Portuguese[44]="Próximo Nível";Portuguese[45]="páginas Recolectado";Portuguese[46]="Tempo Total";Portuguese[47]="Pontuação Total";
	Portuguese[48]="Melhor Tiempo";Portuguese[49]="Melhor Pontuação";Portuguese[50]="Próximo";Portuguese[51]="Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o próximo episódio";
	Portuguese[52]="Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";Portuguese[53]="Saída";

	Portuguese[54]="Jogar";
	Portuguese[55]="Parabéns";

	Portuguese[56]="Tiempo Esgotado";
	Portuguese[57]="Anterior Episódio";
	// Only indices 0 to 49 are assigned in UN_KEY, Character and SceenKey. Any later entry keeps
	// the int default 0.
	UN_KEY[0]=0;UN_KEY[1]=1;UN_KEY[2]=2;UN_KEY[3]=3;UN_KEY[4]=4;UN_KEY[5]=5;UN_KEY[6]=0;
	UN_KEY[7]=1;UN_KEY[8]=2;UN_KEY[9]=0;UN_KEY[10]=0;UN_KEY[11]=0;UN_KEY[12]=0;UN_KEY[13]=1;UN_KEY[14]=0;UN_KEY[15]=1;
	UN_KEY[16]=2;UN_KEY[17]=3;UN_KEY[18]=4;UN_KEY[19]=5;UN_KEY[20]=6;UN_KEY[21]=7;UN_KEY[22]=8;UN_KEY[23]=9;UN_KEY[24]=0;
	UN_KEY[25]=1;UN_KEY[26]=0;UN_KEY[27]=1;UN_KEY[28]=2;UN_KEY[29]=3;UN_KEY[30]=4;UN_KEY[31]=5;UN_KEY[32]=6;UN_KEY[33]=7;UN_KEY[34]=0;
	UN_KEY[35]=0;UN_KEY[36]=1;UN_KEY[37]=2;UN_KEY[38]=3;UN_KEY[39]=4;UN_KEY[40]=5;UN_KEY[41]=0;UN_KEY[42]=0;UN_KEY[43]=1;
	UN_KEY[44]=0;UN_KEY[45]=1;UN_KEY[46]=0;UN_KEY[47]=0;UN_KEY[48]=1;UN_KEY[49]=2;

	Character[0]=1;Character[1]=4;Character[2]=1;Character[3]=4;Character[4]=4;Character[5]=1;Character[6]=1;
	Character[7]=1;Character[8]=1;Character[9]=1;Character[10]=1;Character[11]=1;Character[12]=1;Character[13]=1;
	Character[14]=1;Character[15]=2;Character[16]=1;Character[17]=2;Character[18]=1;Character[19]=2;Character[20]=1;Character[21]=2;Character[22]=1;
	Character[23]=2;Character[24]=1;Character[25]=1;Character[26]=1;Character[27]=3;Character[28]=1;Character[29]=3;Character[30]=1;Character[31]=3;
	Character[32]=1;Character[33]=3;Character[34]=1;Character[35]=1;Character[36]=2;Character[37]=1;Character[38]=2;Character[39]=1;Character[40]=1;
	Character[41]=1;Character[42]=1;Character[43]=1;Character[44]=1;Character[45]=1;Character[46]=1;Character[47]=1;Character[48]=1;Character[49]=1;
  
    // Worked example: index 14 has SceenKey 4 and UN_KEY 0. In English its text therefore goes
    // under 4DialogGet0, and its Character value 1 goes under 4CharGet0.
    SceenKey[0]=1;SceenKey[1]=1;SceenKey[2]=1;SceenKey[3]=1;SceenKey[4]=1;SceenKey[5]=1;SceenKey[6]=11;SceenKey[7]=11;SceenKey[8]=11;SceenKey[9]=2;
	SceenKey[10]=12;SceenKey[11]=3;SceenKey[12]=13;SceenKey[13]=13;SceenKey[14]=4;SceenKey[15]=4;SceenKey[16]=4;SceenKey[17]=4;SceenKey[18]=4;SceenKey[19]=4;
	SceenKey[20]=4;SceenKey[21]=4;SceenKey[22]=4;SceenKey[23]=4;SceenKey[24]=14;SceenKey[25]=14;SceenKey[26]=5;SceenKey[27]=5;SceenKey[28]=5;SceenKey[29]=5;
	SceenKey[30]=5;SceenKey[31]=5;SceenKey[32]=5;SceenKey[33]=5;SceenKey[34]=15;SceenKey[35]=6;SceenKey[36]=6;SceenKey[37]=6;SceenKey[38]=6;SceenKey[39]=6;
	SceenKey[40]=6;SceenKey[41]=16;SceenKey[42]=7;SceenKey[43]=7;SceenKey[44]=17;SceenKey[45]=17;SceenKey[46]=8;SceenKey[47]=18;SceenKey[48]=18;SceenKey[49]=18;

	   USA_Dialogs[0]="Hello Mrs. Lange. I am detective Ray Bennet. What can you tell me about your husband’s whereabouts?\t";
	   USA_Dialogs[1]="Hello detective. Stu was on the way to his lodge in the mountains. He should have been there hours ago. There is no answer on his cell or at the lodge.      ";
	   USA_Dialogs[2]="Maybe he got stuck somewhere and forgot to tell you. \t";
	
	   USA_Dialogs[3]="Very unlikely detective. He always informs me of his plans. He even called me from the car. \t";
	   USA_Dialogs[4]="I was out so he left me a message.  \t";
	   USA_Dialogs[5]="Hmmmmn!!! I’ll see what can be done. Meanwhile I’ll listen to that message if you do not mind.      ";
	
	   USA_Dialogs[6]="It seems as if he was driving when he called.\t";
	   USA_Dialogs[7]="The last thing he mentions arehis missing cigars and asking his chauffer Harry to pull out the spare Cigar box.   ";
	   USA_Dialogs[8]="I better go over to the lodge myself.   ";
	  
	   USA_Dialogs[9]="According to Mrs. Lange, her husband usually took this route. I might be able to find something here.\t";
	   USA_Dialogs[10]="It was raining the night of the accident. The car must have skidded off the road and fell down.\t  ";
	   USA_Dialogs[11]="According to the Sheriff, nobody survived the fall. It appears to be an accident but I better find out more about how it happened.  \t";
	   USA_Dialogs[12]="Maybe the gas tank exploded or maybe something inside the car did. \t";
	   USA_Dialogs[13]="I need to tell the family that Mr. Lange might have been murdered. \t";
	   

	  
	   
	   USA_Dialogs[14]="Mr. Parker? I am sorry to come uninformed. I am detective….\t";
	   USA_Dialogs[15]="I know who you are. I was hoping to talk to you as well.My aunt told me that you suspect someone murdered my uncle?  \t";
	   
	   USA_Dialogs[16]="It is a possibility. Tell me, did you and your uncle get along?\t  ";
	   USA_Dialogs[17]="Not really. He thought I was a little loose in the head. I thought he was an old prude.   \t";
	   
	   USA_Dialogs[18]="Hmmmn!! I heard he wanted to sell the company. How did you take it?\t";
	   USA_Dialogs[19]="My father built this company from scratch. Why would I want to sell it? \t";
	   
	   	   USA_Dialogs[20]="And yet he was going through with the sale?\t";
	   USA_Dialogs[21]="That was uncle Stu. He always got what he wanted. \t";
	   
	   USA_Dialogs[22]="Hmmmn!! Is that an experiment room? Mind if I look around?\t";
	   USA_Dialogs[23]="It is more of a dark room but sure, go ahead.\t";
	   
	   USA_Dialogs[24]="Though Mr. Parker has motive, chemicals in his room are no big deal. He is a chemical engineer, after all.  \t";
	   USA_Dialogs[25]="Mr. Lange’s secretary might be able to help.\t";
	   
	   
       USA_Dialogs[26]="Ms. Samantha Jones?  I am Detective Ray Bennet. \t";
	   USA_Dialogs[27]="How may I help you detective? \t";
	   USA_Dialogs[28]="Ms. Jones, before Mr. Lange left for the lodge, did anyone touch his luggage?    ";
	   USA_Dialogs[29]="I was here the whole time detective. No one touched the luggage. \t  ";
	   
	   USA_Dialogs[30]="What about the cigar box? Did it come with his luggage?    ";
	   USA_Dialogs[31]="Of course not. I have his cigar boxes right here. I placed one myself.  ";
	   
	   
	   USA_Dialogs[32]="Hmmmn!!! Do you mind if a look around for a bit?    ";
	   USA_Dialogs[33]="Not at all detective.\t  ";
	   USA_Dialogs[34]="This case is a puzzler. I cannot seem to find a lead. I better call it a day.\t   ";
	   
	   
	   USA_Dialogs[35]="Mr. Parker. Going home so soon?   \t";
	   USA_Dialogs[36]="Under the circumstances, I have to be at my aunt’s side.    ";
	   USA_Dialogs[37]="I understand. But tell me, was there anyone beside you who did not want to sell the company? \t";
	   USA_Dialogs[38]="Of course. Mr. Emmet Snow, our Vice President. With uncle gone, he will take charge of the company now.  \t";
	   USA_Dialogs[39]="That is interesting. I’ll let you go now. Have a good day.\t  ";
	   
	   
	   
	   USA_Dialogs[40]="Wait, what is this?\t  ";
	   USA_Dialogs[41]="From the looks of the report, Mr. Lange’s chauffer was also his private investigator. Going to his apartment might prove fruitful.\t";
	   USA_Dialogs[42]="Mr. Lange kept Harry plenty busy. He kept tabs on all the top executives of the company. \t";
	   USA_Dialogs[43]="Let’s see if I can find anything of interest.    ";
	   
	   
	   USA_Dialogs[44]="Mr. Snow seems to have a strong motive. And with Ms. Jones on his side, he could have easily switched the cigar box with his own. \t";
	   USA_Dialogs[45]="Let’s pay him a visit.\t";
	   
	   
	   USA_Dialogs[46]="According to the secretary Mr. Snow is not in his office right now. I better take advantage and look around.   ";
	   
	   USA_Dialogs[47]="Mr. Snow’s secretary clearly stated that he was left with four boxes but I found only three. Is Mr. Snow our murderer?\t";
	   USA_Dialogs[48]="----- To be continued -----   ";
	   USA_Dialogs[49]="*To solve Mr. Lange’s murder try Mystery Case: The Cigar Box II*\t";
	// One integer per scene number, written on every Start under GetTotalDialog plus the scene
	// number. The keys cover the same scenes, 1–8 and 11–18, that appear in SceenKey. The values
	// are fixed here and are not computed from the dialog tables.
	PlayerPrefs.SetInt("GetTotalDialog1",5);
	PlayerPrefs.SetInt("GetTotalDialog2",7);
	PlayerPrefs.SetInt("GetTotalDialog3",1);

	PlayerPrefs.SetInt("GetTotalDialog4",2);
	PlayerPrefs.SetInt("GetTotalDialog5",10);
	PlayerPrefs.SetInt("GetTotalDialog6",7);
	PlayerPrefs.SetInt("GetTotalDialog7",3);

	PlayerPrefs.SetInt("GetTotalDialog8",2);
	PlayerPrefs.SetInt("GetTotalDialog11",10);
	PlayerPrefs.SetInt("GetTotalDialog12",5);
	PlayerPrefs.SetInt("GetTotalDialog13",9);

	PlayerPrefs.SetInt("GetTotalDialog14",1);
	PlayerPrefs.SetInt("GetTotalDialog15",6);
	PlayerPrefs.SetInt("GetTotalDialog16",1);
	PlayerPrefs.SetInt("GetTotalDialog17",2);
	PlayerPrefs.SetInt("GetTotalDialog18",7);

	 // PlayerPrefs.GetInt returns 0 for a key that was never set. So a missing GLC, like a stored
	 // 0, selects language 1 and saves it as the stored choice.
	 if (PlayerPrefs.GetInt("GLC") == 0)
	 {
			   AppCount.LanguageSelected=1;
			     PlayerPrefs.SetInt("SelectedLanuuage",1);
     }

		else if ( PlayerPrefs.GetInt("SelectedLanuuage")==0)
		{
		// A stored choice of 0, which is also what a missing key reads as, falls back to language
		// 1 in the same way.
		AppCount.LanguageSelected=1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}

		else
		{
		  // Any other stored value is taken as is, including one outside 1–3. Update then writes
		  // no texts for it.
		  AppCount.LanguageSelected=PlayerPrefs.GetInt("SelectedLanuuage");	

		}
		// Raising the shared flag makes the next Update write the chosen language into
		// PlayerPrefs.
		AppCount.LanguageChanged=true;
	}
    

	
	// Update is called once per frame
	void Update () 
	{
	   
		// Runs the writes once per change: the flag is false after the block, so later frames skip
		// it until some code sets it again.
		if ( AppCount.LanguageChanged)
		{
		   // Case 1 writes English, 2 Spanish and 3 Portuguese. Any other value matches no case,
		   // yet the selection is still saved and the flag cleared below.
		   switch (AppCount.LanguageSelected)
		   {
		        case (1): //USA

		       // The bound is UN_KEY_COMMONLANG.Length, which is IndexSize, so each menu index is
		       // written once per change.
		       for( int i=0; i<UN_KEY_COMMONLANG.Length; i++)
  	             {
				// Example: i = 3 writes Options under LANG3.
				PlayerPrefs.SetString( "LANG"+UN_KEY_COMMONLANG[i].ToString(), USA[i] );
				UpdateLanguageComplete[i]=true;
	
		              }		   
		   	////Dialogs
               
			  for( int i=0; i<UN_KEY.Length; i++)
  	             {
				// The key is scene number, DialogGet, then position; for example, i = 9 gives
				// 2DialogGet0. With both parts in the key, no two of the assigned indices 0–49
				// share a key.
				PlayerPrefs.SetString(SceenKey[i]+"DialogGet"+UN_KEY[i], USA_Dialogs[i]);
				PlayerPrefs.SetInt(SceenKey[i]+"CharGet"+UN_KEY[i], Character[i]);
				// Logs each key and Character value through MonoBehaviour.print, once per dialog
				// index on every language change.
				print("Key = "+ SceenKey[i]+"DialogGet"+UN_KEY[i]);
				print("Char = "+ SceenKey[i]+"CharGet"+UN_KEY[i]+" <> Rate = "+Character[i]);
					
		    }
			break;
			case (2)://Spanish

			  for( int i=0; i<UN_KEY_COMMONLANG.Length; i++)
  	             {
				PlayerPrefs.SetString( "LANG"+UN_KEY_COMMONLANG[i].ToString(), Spanish[i] );
				UpdateLanguageComplete[i]=true;
		              }		   
		   	
			    for( int i=0; i<UN_KEY.Length; i++)
  	             {
				// Unlike case 1, these keys hold only UN_KEY and no scene number. Lines that share
				// a position in different scenes therefore write the same Dialogterm and Dialog
				// key, and a higher index replaces a lower one.
				PlayerPrefs.SetString("Dialogterm"+UN_KEY[i], CH_TEM[i].ToString() );
				PlayerPrefs.SetString("Dialog"+UN_KEY[i], Spanish_Dialogs[i] );

		    }
				break;

			    case (3)://Portuguese

     /// Key
			  for( int i=0; i<UN_KEY_COMMONLANG.Length; i++)
  	             {
				// Same menu write as the other cases, reading the Portuguese table at each index.
				PlayerPrefs.SetString( "LANG"+UN_KEY_COMMONLANG[i].ToString(), Portuguese[i] );
				UpdateLanguageComplete[i]=true;
		              }		   
		   	////Dialogs
			    for( int i=0; i<UN_KEY.Length; i++)
  	             {
					// Uses the same scene-less Dialogterm and Dialog keys as case 2, so Spanish
					// and Portuguese write to identical keys.
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i], CH_TEM[i].ToString() );
				PlayerPrefs.SetString("Dialog"+UN_KEY[i], Portuguese_Dialogs[i] );
		    }
				break;
			
			
		   }
		   ///Language  Change
		    PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
		// Clearing the flag after saving ends the write. If it stayed true, every frame would
		// repeat all the PlayerPrefs writes.
		AppCount.LanguageChanged=false;
		}
	}
}
