/*
 * Turns a per-player counter into gesture motion: every method except Me reads SWordCyc from the
 * Swordvar entry for the player, which GetOrCreateValue supplies. Most methods map ranges of that
 * counter to a fixed direction vector, so that as the counter rises the vector steps through a
 * sequence. Once the counter passes the last range, the method writes -1 back to it and returns
 * whatever the vector holds at that point. Nvm, Shelter and Peace return nothing and write the
 * player's input instead. Relax, Predator, Shelter, Peace and Moon also clear standing on every
 * call, and You aims at another player found in the room.
 */
namespace SWordPass;
using System.Collections.Generic;
using UnityEngine;
using static SWordPass.Hooks;

internal struct Anim {
	/// <summary>
	/// Sweeps an arc from right, through up, to left. Counter 0–9 gives (1,0), 10–14 gives
	/// (0.7,0.7), 15–19 gives (0,1), 20–24 gives (-0.7,0.7) and 25–34 gives (-1,0). At 35 or more
	/// the counter is reset and the zero vector is returned.
	/// </summary>
	internal static Vector2 Que(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		// The branches run in order, so each lower bound below is already implied by the failed
		// test before it. A negative counter also lands in this first branch.
		if (val.SWordCyc < 10) {
			vector.x = 1f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 10 && val.SWordCyc < 15) {
			// 0.7 stands in for a unit diagonal: 0.7² + 0.7² = 0.98, which is close to 1.
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 20) {
			vector.x = 0f;
			vector.y = 1f;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 25) {
			vector.x = -0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 25 && val.SWordCyc < 35) {
			vector.x = -1f;
			vector.y = 0f;
		} else {
			// Only this branch writes the counter; the range branches leave it as it is.
			val.SWordCyc = -1;
		}

		return vector;
	}
	/// <summary>
	/// Nod: up for counter 0–1 and down for 2–3. At 4 or more the counter is reset and (0,0) is
	/// returned.
	/// </summary>
	internal static Vector2 Yes(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 2) {
			vector.y = 1f;
		} else if (val.SWordCyc >= 2 && val.SWordCyc < 4) {
			vector.y = -1f;
		} else {
			val.SWordCyc = -1;
		}

		return vector;
	}
	/// <summary>
	/// Shake: right for counter 0–2 and left for 3–5, then reset at 6 or more.
	/// </summary>
	internal static Vector2 No(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 3) {
			vector.x = 1f;
		} else if (val.SWordCyc >= 3 && val.SWordCyc < 6) {
			vector.x = -1f;
		} else {
			val.SWordCyc = -1;
		}

		vector.y = 0f;
		return vector;
	}
	/// <summary>
	/// Waves between up-right (counter 0–4) and up-left (5–9), then resets at 10 or more.
	/// </summary>
	internal static Vector2 Attention(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 5) {
			vector.x = 0.7f;
		} else if (val.SWordCyc >= 5 && val.SWordCyc < 10) {
			vector.x = -0.7f;
		} else {
			val.SWordCyc = -1;
		}

		// This is set after the branches, so even the resetting call returns (0,0.7) instead of
		// zero.
		vector.y = 0.7f;
		return vector;
	}
	/// <summary>
	/// Holds up-left for counter 0–14, then left for 15–19, and resets at 20 or more. It also
	/// clears standing on every call, including the resetting one.
	/// </summary>
	internal static Vector2 Relax(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		self.standing = false;
		if (val.SWordCyc < 15) {
			vector.x = -0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 20) {
			vector.x = -1f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}
		return vector;
	}
	/// <summary>
	/// Alternates a down-right pose and a down-left pose, each followed by a 10-step rest at zero,
	/// and resets at 40 or more.
	/// </summary>
	internal static Vector2 LaterorBugs(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 10) {
			vector.x = 0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 10 && val.SWordCyc < 20) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 30) {
			vector.x = -0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 30 && val.SWordCyc < 40) {
			vector.x = 0f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}
		return vector;
	}
	/// <summary>
	/// Down-right for counter 0–14, rest for 15–24, up for 25–39, rest for 40–49, and reset at 50
	/// or more.
	/// </summary>
	internal static Vector2 TorG(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 15) {
			vector.x = 0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 25) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 25 && val.SWordCyc < 40) {
			vector.x = 0;
			vector.y = 1f;
		} else if (val.SWordCyc >= 40 && val.SWordCyc < 50) {
			vector.x = 0;
			vector.y = 0;
		} else
			val.SWordCyc = -1;
		return vector;
	}
	/// <summary>
	/// Same arc as Que but starting at up-right, with a rest at zero for counter 35–39; it resets
	/// at 40 or more.
	/// </summary>
	internal static Vector2 Follow(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 15) {
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 20) {
			vector.x = 0f;
			vector.y = 1f;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 25) {
			vector.x = -0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 25 && val.SWordCyc < 35) {
			vector.x = -1f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 35 && val.SWordCyc < 40) {
			vector.x = 0f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}

		return vector;
	}
	/// <summary>
	/// Circles without steps: the angle in radians is the counter divided by 5, so counter 0 gives
	/// (1,0). No branch here resets the counter.
	/// </summary>
	internal static Vector2 Stay(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 result;
		result.x = Mathf.Cos(val.SWordCyc / 5);
		result.y = Mathf.Sin(val.SWordCyc / 5);
		return result;
	}
	/// <summary>
	/// Visits six directions for 5 counts each, with a 10-count rest at zero after each one:
	/// down-right, right, up-right, up, up-left, left, down-left. It resets at 105 or more.
	/// </summary>
	internal static Vector2 Cycle(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 5) {
			vector.x = 0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 5 && val.SWordCyc < 15) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 20) {
			vector.x = 1f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 30) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 30 && val.SWordCyc < 35) {
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 35 && val.SWordCyc < 45) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 45 && val.SWordCyc < 50) {
			vector.x = 0f;
			vector.y = 1f;
		} else if (val.SWordCyc >= 50 && val.SWordCyc < 60) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 60 && val.SWordCyc < 65) {
			vector.x = -0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 65 && val.SWordCyc < 75) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 75 && val.SWordCyc < 80) {
			vector.x = -1;
			vector.y = 0;
		} else if (val.SWordCyc >= 80 && val.SWordCyc < 90) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 90 && val.SWordCyc < 95) {
			vector.x = -0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 95 && val.SWordCyc < 105) {
			vector.x = 0f;
			vector.y = 0f;
		} else
			val.SWordCyc = -1;
		return vector;
	}
	/// <summary>
	/// Drives movement input directly instead of returning a vector: right for counter 0–3 and left
	/// for 4–8, then reset at 9 or more. input[0] is overwritten in both branches.
	/// </summary>
	internal static void Nvm(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		if (val.SWordCyc < 4) {
			self.input[0].x = 1;
			self.input[0].y = 0;
		} else if (val.SWordCyc >= 4 && val.SWordCyc < 9) {
			self.input[0].x = -1;
			self.input[0].y = 0;
		} else
			val.SWordCyc = -1;
	}
	/// <summary>
	/// Rises from down-right through right, up-right and up, then rests at zero for counter 35–44,
	/// and resets at 45 or more.
	/// </summary>
	internal static Vector2 CarryU(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 15) {
			vector.x = 0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 20) {
			vector.x = 1f;
			vector.y = 0;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 25) {
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 25 && val.SWordCyc < 35) {
			vector.x = 0f;
			vector.y = 1f;
		} else if (val.SWordCyc >= 35 && val.SWordCyc < 45) {
			vector.x = 0f;
			vector.y = 0;
		} else
			val.SWordCyc = -1;
		return vector;
	}
	/// <summary>
	/// Drops from down-right through down to down-left, then rests at zero for counter 30–44, and
	/// resets at 45 or more.
	/// </summary>
	internal static Vector2 CarryMe(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 15) {
			vector.x = 0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 20) {
			vector.x = 0f;
			vector.y = -1f;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 30) {
			vector.x = -0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 30 && val.SWordCyc < 45) {
			vector.x = 0f;
			vector.y = 0;
		} else
			val.SWordCyc = -1;
		return vector;
	}
	/// <summary>
	/// Right for counter 0–14 and left for 15–29, with y always zero. It resets at 30 or more.
	/// </summary>
	internal static Vector2 OutofWay(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 15) {
			vector.x = 1f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 30) {
			vector.x = -1f;
		} else {
			val.SWordCyc = -1;
		}
		vector.y = 0f;
		return vector;
	}
	internal static Vector2 Me(Player self) {
		// Always points straight up; the counter plays no part.
		return Vector2.up;
	}
	/// <summary>
	/// Scans every physical object in every layer of the room for another player close in front. If
	/// none matches, the vector stays zero and zero is returned. If several match, the last one
	/// scanned decides.
	/// </summary>
	internal static Vector2 You(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		foreach (List<PhysicalObject> layer in self.room.physicalObjects) {
			foreach (PhysicalObject t in layer) {
				// The probe sits 8 units ahead of the first body chunk, on the side given by
				// ThrowDirection.
				Vector2 probe = self.bodyChunks[0].pos;
				if (self.ThrowDirection < 0)
					probe.x -= 8;
				else
					probe.x += 8;
				// Players are told apart by playerNumber. The match radius is the target chunk's
				// own radius plus 8.
				if (t is Player && (t as Player).playerState.playerNumber != self.playerState.playerNumber && RWCustom.Custom.DistLess(probe, t.bodyChunks[0].pos,
					t.bodyChunks[0].rad + 8)) {
					if (val.SWordCyc < 7) {
						// Example: self at (100,50) and target at (110,50) give (10,1.7), which
						// normalizes to about (0.986,0.168).
						vector = t.bodyChunks[0].pos - self.bodyChunks[0].pos;
						vector.y += 1.7f;
					} else if (val.SWordCyc >= 7 && val.SWordCyc < 10) {
						// After the point phase the vector flips to straight up for counter 7–9.
						// The counter is reset only while a target is in range.
						vector.x = 0;
						vector.y = 1;
					} else
						val.SWordCyc = -1;
				}
			}
		}
		return vector.normalized;
	}
	/// <summary>
	/// Up-right for counter 0–6 and right for 7–13, then reset at 14 or more. It clears standing on
	/// every call.
	/// </summary>
	internal static Vector2 Predator(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		self.standing = false;
		if (val.SWordCyc < 7) {
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 7 && val.SWordCyc < 14) {
			vector.x = 1f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}

		return vector;
	}
	/// <summary>
	/// Right for counter 0–4, zero for 5–14, then reset at 15 or more.
	/// </summary>
	internal static Vector2 Food(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 5) {
			vector.x = 1f;
		} else if (val.SWordCyc >= 5 && val.SWordCyc < 15) {
			vector.x = 0f;
		} else {
			val.SWordCyc = -1;
		}
		vector.y = 0f;
		return vector;
	}
	/// <summary>
	/// Writes only input[0].x and clears standing. Input is right for counter 0–11, still for
	/// 12–16, left for 17–28 and still for 29–33. At 34 or more the counter is reset and input is
	/// left untouched.
	/// </summary>
	internal static void Shelter(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		self.standing = false;
		if (val.SWordCyc < 12) {
			self.input[0].x = 1;
		} else if (val.SWordCyc >= 12 && val.SWordCyc < 17) {
			self.input[0].x = 0;
		} else if (val.SWordCyc >= 17 && val.SWordCyc < 29) {
			self.input[0].x = -1;
		} else if (val.SWordCyc >= 29 && val.SWordCyc < 34) {
			self.input[0].x = 0;
		} else if (val.SWordCyc >= 34) {
			val.SWordCyc = -1;
		}
	}
	/// <summary>
	/// Up-right and up-left poses, each followed by a 10-count rest, then reset at 40 or more.
	/// </summary>
	internal static Vector2 SDT(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 10) {
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 10 && val.SWordCyc < 20) {
			vector.x = 0f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 30) {
			vector.x = -0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 30 && val.SWordCyc < 40) {
			vector.x = 0f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}
		return vector;
	}
	/// <summary>
	/// Holds jump for counter 0–1 only. Counter 2–15 writes nothing, and 16 or more resets it.
	/// </summary>
	internal static void Peace(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		self.standing = false;
		if (val.SWordCyc < 2) {
			self.input[0].jmp = true;
		}
		if (val.SWordCyc >= 16)
			val.SWordCyc = -1;
	}
	/// <summary>
	/// Visits the four diagonals: up-right, down-right, up-left, down-left. It resets at 50 or
	/// more.
	/// </summary>
	internal static Vector2 FivePebbles(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 15) {
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 25) {
			vector.x = 0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 25 && val.SWordCyc < 40) {
			vector.x = -0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 40 && val.SWordCyc < 50) {
			vector.x = -0.7f;
			vector.y = -0.7f;
		} else {
			val.SWordCyc = -1;
		}
		return vector;
	}
	/// <summary>
	/// Up for counter 0–14, down-left for 15–21 and left for 22–29, then reset at 30 or more. It
	/// clears standing on every call.
	/// </summary>
	internal static Vector2 Moon(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		self.standing = false;
		if (val.SWordCyc < 15) {
			vector.x = 0;
			vector.y = 1f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 22) {
			vector.x = -0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 22 && val.SWordCyc < 30) {
			vector.x = -1f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}

		return vector;
	}
	/// <summary>
	/// Up-right, right, down-right, then a rest for counter 25–34, and reset at 35 or more.
	/// </summary>
	internal static Vector2 Grab(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		if (val.SWordCyc < 10) {
			vector.x = 0.7f;
			vector.y = 0.7f;
		} else if (val.SWordCyc >= 10 && val.SWordCyc < 15) {
			vector.x = 1f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 25) {
			vector.x = 0.7f;
			vector.y = -0.7f;
		} else if (val.SWordCyc >= 25 && val.SWordCyc < 35) {
			vector.x = 0f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}

		return vector;
	}
	internal static Vector2 Kill(Player self) {
		SWordVar val = Swordvar.GetOrCreateValue(self);
		Vector2 vector = Vector2.zero;
		// Jump is held for counter 0–19 on its own terms, so it overlaps the up and right phases
		// of the vector below.
		if (val.SWordCyc < 20) {
			self.input[0].jmp = true;
		}
		if (val.SWordCyc < 15) {
			vector.x = 0f;
			vector.y = 1f;
		} else if (val.SWordCyc >= 15 && val.SWordCyc < 20) {
			vector.x = 1f;
			vector.y = 0f;
		} else if (val.SWordCyc >= 20 && val.SWordCyc < 25) {
			vector.x = 0f;
			vector.y = -1f;
		} else if (val.SWordCyc >= 25 && val.SWordCyc < 30) {
			vector.x = 0f;
			vector.y = 0f;
		} else {
			val.SWordCyc = -1;
		}
		return vector;
	}
}
