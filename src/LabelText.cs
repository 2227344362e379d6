/*
 * Gives the display text for each gesture, with one method per name that parallels the methods in
 * Anim. Most return a constant string and ignore the player. TorG and You depend on the player's
 * state, and FivePebbles rolls a random number on each call, so repeated calls can return
 * different text.
 */
namespace SWordPass;
using System;
using UnityEngine;
using static SWordPass.Hooks;

internal struct LabelText {
	internal static String Que(Player n) {
		return "Question";
	}
	internal static String Yes(Player n) {
		return "Yes";
	}
	internal static String No(Player n) {
		return "No";
	}
	internal static String Attention(Player n) {
		return "Attention!";
	}
	internal static String Relax(Player n) {
		return "Relax";
	}
	internal static String LaterorBugs(Player n) {
		return "Later/Bugs";
	}
	internal static String TorG(Player player) {
		// Picks grasp slot 0 when ThrowDirection is negative and slot 1 otherwise. An occupied
		// slot yields "Take?" and an empty one yields "Give?".
		int throwDir = player.ThrowDirection < 0 ? 0 : 1;
		if (player.grasps[throwDir] != null)
			return "Take?";
		else
			return "Give?";
	}
	internal static String Follow(Player n) {
		return "Follow";
	}
	internal static String Stay(Player n) {
		return "Stay";
	}
	internal static String Cycle(Player n) {
		return "Cycle";
	}
	internal static String Nvm(Player n) {
		return "Nevermind";
	}
	internal static String CarryU(Player n) {
		return "Carry you?";
	}
	internal static String CarryMe(Player n) {
		return "Carry me?";
	}
	internal static String OutofWay(Player n) {
		return "Out of the way!";
	}
	internal static String Me(Player n) {
		return "Me";
	}
	internal static String You(Player player) {
		// Shows the placeholder "..." whenever PointDir returns the zero vector.
		if (player.PointDir() != Vector2.zero)
			return "You";
		else
			return "...";
	}
	internal static String Predator(Player n) {
		return "Predator!";
	}
	internal static String Food(Player n) {
		return "Food";
	}
	internal static String Shelter(Player n) {
		return "Shelter";
	}
	internal static String SDT(Player n) {
		return "Scav/deer/toll";
	}
	internal static String Peace(Player n) {
		return "Peace/spare";
	}
	internal static String FivePebbles(Player n) {
		// The integer overload of Random.Range excludes the upper bound, so roll is 0–99. The
		// alternative label therefore appears on about 1 call in 100, rerolled on every call.
		int roll = UnityEngine.Random.Range(0, 100);
		if (roll == 0)
			return "Catboy";
		else
			return "Five pebbles";
	}
	internal static String Moon(Player n) {
		return "Moon";
	}
	internal static String Grab(Player n) {
		return "Grab";
	}
	internal static String Kill(Player n) {
		return "Kill!";
	}
}
