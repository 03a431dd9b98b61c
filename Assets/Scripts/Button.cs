/*
 * Turns button presses into scene changes. Every public method here takes no parameters and
 * returns void, which is the shape a UI button's click list can call, and each one ends in
 * Application.LoadLevel with a fixed scene name. Most methods always load the same scene. Retry
 * and Next instead read the static Controller.home, treat it as a letter number from 1 to 40, and
 * clear it to 0 before loading. Scene names are matched as strings when the game runs, so each
 * name must match a scene in the build settings.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// In files that import UnityEngine.UI, the bare name Button means this class, not the UI
/// component, because types in the global namespace are found before imported ones.
/// </summary>
public class Button : MonoBehaviour 
{

	/// <summary>
	/// EsoKheli and VowelPrev both open Level Choose1, so two different buttons lead to the same
	/// level-choice scene.
	/// </summary>
	public void EsoKheli()
	{
	
		Application.LoadLevel ("Level Choose1");
	
	}
	
	/// <summary>
	/// Goes forward from the first level-choice scene to the second; VowelPrev goes back the other
	/// way.
	/// </summary>
	public void VowelNext ()
	{
	
		Application.LoadLevel ("Level Choose2");
	
	}

	public void VowelPrev ()
	{
	
		Application.LoadLevel ("Level Choose1");
	
	}

	public void VowelList ()
	{	
	
		Application.LoadLevel ("Consonant List1");
	
	}

	public void ConsonantList2 ()
	{	
	
		Application.LoadLevel ("Consonant List2");
	
	}

	public void ConsonantList3 ()
	{	
	
		Application.LoadLevel ("Consonant List3");
	
	}


	public void ConsonantList11 ()
	{	
	
		Application.LoadLevel ("Consonant List11");
	
	}


	public void ConsonantList22 ()
	{	
	
		Application.LoadLevel ("Consonant List21");
	
	}

	/// <summary>
	/// Starts the quiz chain at Quize1. Each MillKoroNextN below loads Quize N+1, so MillKoroNext1
	/// opens Quize2 and MillKoroNext7 reaches Quize8, the last one; nothing here loops back to
	/// Quize1.
	/// </summary>
	public void MillKoro ()
	{	
	
		Application.LoadLevel ("Quize1");
	
	}

	public void MillKoroNext1 ()
	{	
		Application.LoadLevel ("Quize2");
	}

	public void MillKoroNext2 ()
	{	
		Application.LoadLevel ("Quize3");
	}

	public void MillKoroNext3 ()
	{	
		Application.LoadLevel ("Quize4");
	}

	public void MillKoroNext4 ()
	{	
		Application.LoadLevel ("Quize5");
	}

	public void MillKoroNext5 ()
	{	
		Application.LoadLevel ("Quize6");
	}

	public void MillKoroNext6 ()
	{	
		Application.LoadLevel ("Quize7");
	}

	public void MillKoroNext7 ()
	{	
		Application.LoadLevel ("Quize8");
	}

	public void DekhiOPori ()
	{	
	
		Application.LoadLevel ("Letters Slide Test");
	

	}

	public void Home ()
	{	
	
		Application.LoadLevel ("Home");
	

	}

	public void About ()
	{	
	
		Application.LoadLevel ("About");
	

	}
	

	/// <summary>
	/// Reloads the letter scene whose number is in Controller.home. For example, with home set to 5
	/// only the fifth check matches, home becomes 0 and Letter5 loads. Each check compares against
	/// a fixed number, so at most one block runs per call. If home is 0, negative or above 40, no
	/// block matches and the press changes nothing. Because home is cleared, a second press does
	/// nothing until home is set again.
	/// </summary>
	public void Retry ()
	{
		// Letter number 1 reloads the scene New Letter1, not Letter1; every other number N reloads
		// the scene LetterN.
		if(Controller.home==1){
			 Controller.home=0;
		Application.LoadLevel ("New Letter1");	
		}
		if(Controller.home==2){
		  Controller.home=0;
		Application.LoadLevel ("Letter2");	
		}
		if(Controller.home==3){
		 Controller.home=0;
		Application.LoadLevel ("Letter3");	
		}
		if(Controller.home==4){
		 Controller.home=0;
		Application.LoadLevel ("Letter4");	
		}
		if(Controller.home==5){
		 Controller.home=0;
		Application.LoadLevel ("Letter5");	
		}
		if(Controller.home==6){
		 Controller.home=0;
		Application.LoadLevel ("Letter6");	
		}
		if(Controller.home==7){
		 Controller.home=0;
		Application.LoadLevel ("Letter7");	
		}
		if(Controller.home==8){
		 Controller.home=0;
		Application.LoadLevel ("Letter8");	
		}
		if(Controller.home==9){
		 Controller.home=0;
		Application.LoadLevel ("Letter9");	
		}
		if(Controller.home==10){
		 Controller.home=0;
		Application.LoadLevel ("Letter10");	
		}
		if(Controller.home==11){
		 Controller.home=0;
		Application.LoadLevel ("Letter11");	
		}
		if(Controller.home==12){
		 Controller.home=0;
		Application.LoadLevel ("Letter12");	
		}
		if(Controller.home==13){
		 Controller.home=0;
		Application.LoadLevel ("Letter13");	
		}
		if(Controller.home==14){
		 Controller.home=0;
		Application.LoadLevel ("Letter14");	
		}
		if(Controller.home==15){
		 Controller.home=0;
		Application.LoadLevel ("Letter15");	
		}
		if(Controller.home==16){
		 Controller.home=0;
		Application.LoadLevel ("Letter16");	
		}
		if(Controller.home==17){
		 Controller.home=0;
		Application.LoadLevel ("Letter17");	
		}
		if(Controller.home==18){
		 Controller.home=0;
		Application.LoadLevel ("Letter18");	
		}
		if(Controller.home==19){
		 Controller.home=0;
		Application.LoadLevel ("Letter19");	
		}
		if(Controller.home==20){
		 Controller.home=0;
		Application.LoadLevel ("Letter20");	
		}
		if(Controller.home==21){
		  // A few branches also write the current number to the console before clearing it; the
		  // log does not change which scene loads.
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter21");	
		}
		if(Controller.home==22){
		 Controller.home=0;
		Application.LoadLevel ("Letter22");	
		}
		if(Controller.home==23){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter23");	
		}
		if(Controller.home==24){
		 Controller.home=0;
		Application.LoadLevel ("Letter24");	
		}
		if(Controller.home==25){
		 Controller.home=0;
		Application.LoadLevel ("Letter25");	
		}
		if(Controller.home==26){
		 Controller.home=0;
		Application.LoadLevel ("Letter26");	
		}
		if(Controller.home==27){
		 Controller.home=0;
		Application.LoadLevel ("Letter27");	
		}
		if(Controller.home==28){
		 Controller.home=0;
		Application.LoadLevel ("Letter28");	
		}
		if(Controller.home==29){
		 Controller.home=0;
		Application.LoadLevel ("Letter29");	
		}
		if(Controller.home==30){
		 Controller.home=0;
		Application.LoadLevel ("Letter30");	
		}
		if(Controller.home==31){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter31");	
		}
		if(Controller.home==32){
		 Controller.home=0;
		Application.LoadLevel ("Letter32");	
		}
		if(Controller.home==33){
		 Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter33");	
		}
		if(Controller.home==34){
		 Controller.home=0;
		Application.LoadLevel ("Letter34");	
		}
		if(Controller.home==35){
		 Controller.home=0;
		Application.LoadLevel ("Letter35");	
		}
		if(Controller.home==36){
		 Controller.home=0;
		Application.LoadLevel ("Letter36");	
		}
		if(Controller.home==37){
		 Controller.home=0;
		Application.LoadLevel ("Letter37");	
		}
		if(Controller.home==38){
		 Controller.home=0;
		Application.LoadLevel ("Letter38");	
		}
		if(Controller.home==39){
		 Controller.home=0;
		Application.LoadLevel ("Letter39");	
		}
		if(Controller.home==40){
		 Controller.home=0;
		Application.LoadLevel ("Letter40");	
		}

	}

	/// <summary>
	/// Moves on to the next letter: a value N in Controller.home loads Letter N+1. For example,
	/// home 7 clears home to 0 and loads Letter8. As in Retry, each check compares against a fixed
	/// number, so at most one block runs, and any value outside 1 to 40 loads nothing. From letter
	/// 1 this goes to Letter2, not to New Letter1.
	/// </summary>
	public void Next ()
	
	{
		
		if(Controller.home==1){
		  // Logs the number being moved on from before clearing it.
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter2");	
		}
		if(Controller.home==2){
		  Controller.home=0;
		Application.LoadLevel ("Letter3");	
		}
		if(Controller.home==3){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter4");	
		}
		if(Controller.home==4){
		 Controller.home=0;
		Application.LoadLevel ("Letter5");	
		}
		if(Controller.home==5){
		 Controller.home=0;
		Application.LoadLevel ("Letter6");	
		}
		if(Controller.home==6){
		 Controller.home=0;
		Application.LoadLevel ("Letter7");	
		}
		if(Controller.home==7){
		 Controller.home=0;
		Application.LoadLevel ("Letter8");	
		}
		if(Controller.home==8){
		 Controller.home=0;
		Application.LoadLevel ("Letter9");	
		}
		if(Controller.home==9){
		 Controller.home=0;
		Application.LoadLevel ("Letter10");	
		}
		if(Controller.home==10){
		 Controller.home=0;
		Application.LoadLevel ("Letter11");	
		}
		if(Controller.home==11){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter12");	
		}
		if(Controller.home==12){
		 Controller.home=0;
		Application.LoadLevel ("Letter13");	
		}
		if(Controller.home==13){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter14");	
		}
		if(Controller.home==14){
		 Controller.home=0;
		Application.LoadLevel ("Letter15");	
		}
		if(Controller.home==15){
		 Controller.home=0;
		Application.LoadLevel ("Letter16");	
		}
		if(Controller.home==16){
		 Controller.home=0;
		Application.LoadLevel ("Letter17");	
		}
		if(Controller.home==17){
		 Controller.home=0;
		Application.LoadLevel ("Letter18");	
		}
		if(Controller.home==18){
		 Controller.home=0;
		Application.LoadLevel ("Letter19");	
		}
		if(Controller.home==19){
		 Controller.home=0;
		Application.LoadLevel ("Letter20");	
		}
		if(Controller.home==20){
		 Controller.home=0;
		Application.LoadLevel ("Letter21");	
		}
		if(Controller.home==21){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter22");	
		}
		if(Controller.home==22){
		 Controller.home=0;
		Application.LoadLevel ("Letter23");	
		}
		if(Controller.home==23){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter24");	
		}
		if(Controller.home==24){
		 Controller.home=0;
		Application.LoadLevel ("Letter25");	
		}
		if(Controller.home==25){
		 Controller.home=0;
		Application.LoadLevel ("Letter26");	
		}
		if(Controller.home==26){
		 Controller.home=0;
		Application.LoadLevel ("Letter27");	
		}
		if(Controller.home==27){
		 Controller.home=0;
		Application.LoadLevel ("Letter28");	
		}
		if(Controller.home==28){
		 Controller.home=0;
		Application.LoadLevel ("Letter29");	
		}
		if(Controller.home==29){
		 Controller.home=0;
		Application.LoadLevel ("Letter30");	
		}
		if(Controller.home==30){
		 Controller.home=0;
		Application.LoadLevel ("Letter31");	
		}
		if(Controller.home==31){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter32");	
		}
		if(Controller.home==32){
		 Controller.home=0;
		Application.LoadLevel ("Letter33");	
		}
		if(Controller.home==33){
		  Debug.Log("Retry Home "+Controller.home);
          Controller.home=0;
		Application.LoadLevel ("Letter34");	
		}
		if(Controller.home==34){
		 Controller.home=0;
		Application.LoadLevel ("Letter35");	
		}
		if(Controller.home==35){
		 Controller.home=0;
		Application.LoadLevel ("Letter36");	
		}
		if(Controller.home==36){
		 Controller.home=0;
		Application.LoadLevel ("Letter37");	
		}
		if(Controller.home==37){
		 Controller.home=0;
		Application.LoadLevel ("Letter38");	
		}
		if(Controller.home==38){
		 Controller.home=0;
		Application.LoadLevel ("Letter39");	
		}
		if(Controller.home==39){
		 Controller.home=0;
		Application.LoadLevel ("Letter40");	
		}
		// Letter 40 has no next letter, so this branch returns to the Home scene instead.
		if(Controller.home==40){
		 Controller.home=0;
		Application.LoadLevel ("Home");	
		}

	}


	
}
