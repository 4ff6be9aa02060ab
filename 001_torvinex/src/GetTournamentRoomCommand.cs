/*
 * Requests a tournament room by id. In mocked mode it waits three seconds on a coroutine, then
 * fills the room with fake players and the local player, but only when the profile has an active
 * contest; otherwise the response has no players. RANDOM_NAMES is public and static and also
 * supplies usernames for the tournament leaderboard mock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class GetTournamentRoomCommand : RpcCommand
{
	public string roomId;

	public GetTournamentRoomCommand(string roomId)
	{
		this.roomId = roomId;
	}
	
	/// <summary>
	/// Each entry must be two words separated by a space, because the mocks split entries and pick
	/// word 0 or 1. The list needs at least 59 entries, because this mock indexes it by player
	/// position up to 58.
	/// </summary>
	public static string[] RANDOM_NAMES = new string[]{
		"Clyde Chaffin", "Mitchell Molander", "Minda Mirsky", "Isobel Irish", "Tyron Turberville", "Tiesha Toscano", 
		"Barabara Brevard", "Phil Platt", "Enola Eddinger", "Eliza Edelman", "Kevin Kofoed", "Karine Klingman", 
		"Juli Judy", "Louise Lanctot", "Lakesha Luz", "Darnell Dingess", "Collen Commons", "Felton Flore", 
		"Lorriane Lovick", "Adolph Ackley", "Teri Tricarico", "Loree Lattimore", "Trish Theodore", "Everette Erhart", 
		"Leandro Lueck", "Leatrice Lonergan", "Kimberley Kraft", "Nickole Nims", "Remedios Reifsteck", "Librada Legere", 
		"Dedra Daw", "Michel Maciel", "Carley Campanelli", "Forest Farrel", "Marsha Mart", "Suzette Soja", "Giselle Gariepy", 
		"Lettie Laramie", "Andrea Au", "Celeste Chadbourne", "Lionel Lamay", "Tamar Tolan", "Sara Stuber", "Rafael Rudie", 
		"Shani Schwager", "Debra Dixion", "Iola Inge", "Siu Sloss", "Timmy Tackitt", "Berna Bowler", "Christian Cardello", 
		"Dollie Degennaro", "Reagan Rutz", "Anastacia Alber", "Sharolyn Sloan", "Annette Abel", "Lili Leon", "Ken Krenz", 
		"Portia Paquet", "Lauryn Lepage", "Garland Gammons", "Fernanda Fleitas", "An Armistead", "Clay Chatham", "Macy Martz", 
		"Gia Garraway", "Karrie Krupp", "Jeffie Joseph", "Rosenda Rigo", "Thora Tomasi", "Jewel Jacques", "Alexander Aldinger", 
		"Valorie Vassell", "Vince Verdugo", "Josephina Judy", "Earlene Espinoza", "Karan Kellerman", "Yuk Yarger", "Kellye Kemp", 
		"Annis Aumann", "Dallas Dimitri", "Tempie Tollison", "Christiane Chamlee", "Polly Press", "Guillermo Gerardi", 
		"Melody Mcelhannon", "Lynette Laurin", "Russell Redel", "Lelia Landin", "Tawana Tomas", "Katherina Kriegel", 
		"Todd Trinh", "Lance Lofthouse", "Jeremiah Jost", "Ruth Ritenour", "Ming Marable", "Cinthia Carlen", 
		"Santana Strobl", "Reina Rodman", "Jay Judson"
		};

	public override BaseReq buildReq()
	{
		var req = new ReqGetTournamentRoom();
		req.roomId = roomId;
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_TOURNAMENT_ROOM, reqGetTournamentRoom = req };
		return baseReq;
	}
	
	protected override void HandleMocked ()
	{
		GameManager.instance.GetCoroutineHelper().StartCoroutine(MockDelayed());
	}
	
	private IEnumerator MockDelayed()
	{
		yield return new WaitForSeconds(3f);
		
		var baseResp = new BaseResp();
		var resp = new RespGetTournamentRoom();
		// The requested roomId is not used by the mock; the contest of the active profile decides
		// whether players are made.
		var contest = ContestHelper.GetActive(GameManager.instance.profile);
		var enrollment = ActiveContest.GetActiveEnrollment() as ActivePersonalContest;
		if (contest != null)
		{
			var rand = new System.Random();

			// Reuses the active personal enrollment's room id if one exists; otherwise the id ends
			// in an unseeded random number and differs on each call.
			string roomId = enrollment != null ? enrollment.roomId : "roomid" + rand.Next();

			// Next(40, 60) gives 40 to 59 players, because its upper limit is exclusive.
			for (int i = 0, l = rand.Next(40, 60); i < l; ++i)
			{
				var player = new PlayerTournamentTO();
				player.clide = "clide" + i;
				player.contestId = contest.template.id;
				// Scores span 1 to 99999 and levels 1 to 99, each 10 raised to a random power and
				// truncated to int. The generator is unseeded, so every mock room differs.
				player.score = (int)Math.Pow(10, rand.NextDouble() * 5);
				player.level = (int)Math.Pow(10, rand.NextDouble() * 2);
				player.tournamentRoomId = roomId;
				player.username = RANDOM_NAMES[i];
				player.clanId = "clan" + i;
				// Usernames follow the list in order, while clan names come from random entries,
				// so clan names can repeat across players.
				player.clanName = RANDOM_NAMES[rand.Next(0, RANDOM_NAMES.Length)].Split(' ')[rand.Next(0, 2)];
				resp.players.Add(player);
			}
			
			// The local player is appended after the fakes, so it is always the last entry,
			// whatever its score.
			resp.players.Add(GameManager.instance.profile.PopulateToPlayerTournamentTO(null));
		}
		
		baseResp.respGetTournamentRoom = resp;
		onResponseSuccess(baseResp);
	}
}
