/*
 * Gives lookups that map a house or gate direction, a heavenly stem, a year branch or a period
 * number to directions, one of the 24 mountain positions, or a qi or reverberation label. Most
 * position lookups build a probe Son24Huong from an angle and name and pass it to Son24Huong.Find,
 * then return the stored node's value. They use the circular ring of mountains by wrapping Next
 * back to List.First. ListSonTheo24Sao builds on GetViTriPhucDuc, ListSonTuePha on ListSonThaiTue,
 * and ListSonThaiTue on ListSonTheoHuong. Sao24Son holds the text for each of the 24 stars, keyed
 * 1 to 24.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace DichHocLibs
{
	// Dic Hoc
	public partial class DichHoc
	{
		#region Tai than va Hac than

		// Tai Than 8
		public static Dictionary<EnumCan, Enum8Huong> HuongTaiThans
		{
			get
			{
				// Each get builds and returns a new dictionary, so a caller that edits the result
				// does not change what the next caller sees. Giáp/Ất, Bính/Đinh and Canh/Tân share
				// a direction, while Mậu, Kỷ, Nhâm and Quý each have their own.
				Dictionary<EnumCan, Enum8Huong> huongTaiThans = new Dictionary<EnumCan, Enum8Huong>();
				huongTaiThans.Add(EnumCan.Giáp, Enum8Huong.Đông_Nam);
				huongTaiThans.Add(EnumCan.Ất, Enum8Huong.Đông_Nam);
				huongTaiThans.Add(EnumCan.Bính, Enum8Huong.Đông);
				huongTaiThans.Add(EnumCan.Đinh, Enum8Huong.Đông);
				huongTaiThans.Add(EnumCan.Mậu, Enum8Huong.Bắc);
				huongTaiThans.Add(EnumCan.Kỷ, Enum8Huong.Nam);
				huongTaiThans.Add(EnumCan.Canh, Enum8Huong.Tây_Nam);
				huongTaiThans.Add(EnumCan.Tân, Enum8Huong.Tây_Nam);
				huongTaiThans.Add(EnumCan.Nhâm, Enum8Huong.Tây);
				huongTaiThans.Add(EnumCan.Quý, Enum8Huong.Tây_Bắc);
				return huongTaiThans;
			}
		}

		/// <summary>
		/// 8 Huong Hac Than
		/// </summary>

		public static Dictionary<int[], Enum8Huong> HuongHacThans
		{
			get
			{
				// Keys are int arrays, which compare by reference, so a lookup with a freshly
				// built array never matches; callers have to loop over the entries and test the
				// two numbers. The pairs cover 0–28 and 45–59, with Đông_Nam split across 56–59
				// and 0–1 at the wrap past 59; 29–44 have no entry.
				Dictionary<int[], Enum8Huong> huongHacThans = new Dictionary<int[], Enum8Huong>();
				huongHacThans.Add(new int[] { 45, 50 }, Enum8Huong.Đông_Bắc);
				huongHacThans.Add(new int[] { 51, 55 }, Enum8Huong.Đông);
				huongHacThans.Add(new int[] { 56, 59 }, Enum8Huong.Đông_Nam);
				huongHacThans.Add(new int[] { 0, 1 }, Enum8Huong.Đông_Nam);
				huongHacThans.Add(new int[] { 2, 6 }, Enum8Huong.Nam);
				huongHacThans.Add(new int[] { 7, 12 }, Enum8Huong.Tây_Nam);
				huongHacThans.Add(new int[] { 13, 17 }, Enum8Huong.Tây);
				huongHacThans.Add(new int[] { 18, 23 }, Enum8Huong.Tây_Bắc);
				huongHacThans.Add(new int[] { 24, 28 }, Enum8Huong.Bắc);
				return huongHacThans;
			}
		}

		#endregion

		#region Bat 24 sao tinh

		// sao chieu mang ( son24Huong: TenSon, giaTri+loiBinh: tenSao)
		public static Dictionary<int, string> Sao24Son
		{
			get
			{
				// Keys 1 to 24 line up with the star numbers that ListSonTheo24Sao assigns by
				// walking the ring. A new dictionary of these strings is built on every access.
				Dictionary<int, string> sao24s = new Dictionary<int, string>();
				sao24s.Add(1, "Gia chủ càng nhiều sự quý giá đem tới, tăng đất đai, tăng tài lộc mà lại còn sinh con không phải là loại tầm thường. Ngoài ra trong nhà lại có thêm máy móc cơ gìới giúp, tài sản tấn phát, thăng quan tiến chức liền liền.");
				sao24s.Add(2, "Trong 3 năm sẻ có bệnh sốt rét, bệnh dịch. Họ xa có người tự vận. Người nử sinh nở khó chu toàn tính mạng. Nói chung là bệnh thời khí làm người lớn nhõ đều bị bệnh, té xuống nước gặp trùng, rắn cắn, nạn thủy tai sấm sét. lửa cháy. Bên ngoài có người bị hình luật, thưa kiện, tiền bạc sút giảm.");
				sao24s.Add(3, "Tấn-tài chỉ về tiền bạc. Mở cửa về hướng này thì chủ nhà làm gì, cần gì đều thành công, gia súc, ruộng vườn, nhà cửa, nhân số trong nhà đều được gia tăng ngoài ra còn được thăng quan tiến chức, thành danh.");
				sao24s.Add(4, "Bệnh tật lâu dài. Người trưởng, người trên bất nhân mà lại mù mắt, bệnh ở mắt. Thiếu niên thì bạo ngược sinh ra tù tội, lao khổ. Bên ngoài thì thảm hại, mọi người sống không yên ổn.");
				sao24s.Add(5, "Cửa nhà quay về hướng này thì rước lấy tai họa, tai ương. Nhà cửa, ruộng vườn, tài vật bị người nử phá hoại. trường đời náo nhiệt chuyện thị phi, gia đạo tranh dành sản nghiệp, súc vật tổn hại, tiểu nhân làm hại, người người hao tán, lòng không yên ổn.");
				sao24s.Add(6, "Trong nhà người làm quan thì quyền cao chức trọng được nhập ở kinh đô. Kẻ bình thường thì đất đai nhà cửa vượng phát, mọi phía lân cận người người đều kết giao hoan hỷ, tăng người tăng con cháu.");
				sao24s.Add(7, "Gia chủ vang danh và quyền tước. Ðất đai nhân khẩu đều tăng. Tiền bạc, tài vật tăng rắt nhiều. Sinh con quý tử, con gái tring tiết.");
				sao24s.Add(8, "Cửa nhà về hướng này là mang tai ương, gặp họa chiến tranh. Người nử tự vận ở nơi xa. Việc kiện tụng làm hao tốn. Con trai thì bỏ xứ, con gái thì tai nạn về sinh nở, súc vật tiêu hao.");
				sao24s.Add(9, "Ðược điều tốt và ích lợi, tiền bạc và của quý đến nhà, nhân khảu gia tăng, đất đai tăng.");
				sao24s.Add(10, "Thọ mạng lâu dài, sống lâu, 4 mùa qua lại ít tai ương. Ra làm việc thì được thăng quan tiến chức, người thường được phát phúc, tăng tiền sản, sử sự trung hiếu vẹn toàn.");
				sao24s.Add(11, "Ðại hung họa, Chủ nhà, tôi tớ đều phải bị lưu đày biệt xứ.");
				sao24s.Add(12, "Gia đạo hết sinh ly, tử biệt mà lại có người điên cuổng hoặc làm các điều dâm loạn, hao người, nạn thủy tai, lửa cháy, bệnh dịch làm cho mất hết cả. Nam nử trong nhà chơi bời trác táng, cha con chia lìa, tài vật hao tổn, lòng bất an.");
				sao24s.Add(13, "Thường chuốc lấy sự không may mắn mà còn chịu tai ương, vợ chồng ngày ngày tranh cải, anh em trong nhà đấm đá, con cái bất hiếu, súc vật trong nhà không còn.");
				sao24s.Add(14, "Mở cửa day về hướng này là thượng hảo. Gia đạo an lạc và thịnh đạt, nuôi gia súc, nghề tơ tầm đều đem đến lợi ích. Làm ruộng thì ngồi tại chổ mà thâu gạo thóc, gia đạo sống cần kiệm, an lành. Người mạng Hỏa làm nghề tơ tằm thì phát đạt.");
				sao24s.Add(15, "Mở cửa về hướng này là phước lớn không bao giờ dứt, thường được tài lộc quý giá, cha con hiền, được bên ngoài phó thác cho tài vật, tài sản. Nói chung là tài vật, tiền bạc, nhà cửa, ruộng vườn đều súc tích.");
				sao24s.Add(16, "Không nên mở cửa hướng này vì năm này đến năm khác đều bị tai họa, nam nử trong nhà chết non, gây điều bi lụy đến nhân mạng, phá hại tiền tài, nuôi súc vật không có lợi.");
				sao24s.Add(17, "Ðại hung: trong nhà có quả phụ, điền sản, súc vật đều bị tổn hại còn người thì đi xa tứ xứ.");
				sao24s.Add(18, "Người người, nhà nhà đều tụ về khu vực mình cư trú, gia đình không gặp tai họa, thâu đoạt phú quý vinh hiễn. Người mạng Hỏa ở đây là tốt nhứt.");
				sao24s.Add(19, "Gia đạo trong một năm có tiếng khóc,con trai chết non, con gái tự vận hoặc nhiều bệnh. Nếu không thì con cái chơi bời phá gia.");
				sao24s.Add(20, "Cửa về hướng này rất xấu. Trong nhà sự dâm dục không biết dừng: nử thì hay hư thai, trai gái đắm say tửu sắc, không biết liêm sỉ, vợ tự chuyên quyến làm loạn, súc vật tổn hại.");
				sao24s.Add(21, "Là hướng cực tốt. Gia đạo người người hiền lương, đi về đều đem lại điều lành, tiền bạc, châu báu lâu bền, thêm nhân khẩu súc vật trong nhà. Người mạng Hỏa day hướng này thì phát đạt.");
				sao24s.Add(22, "là hướng tấn tài, lợi cho người nữ. Ðiền sản, súc vật càng ngày càng hưng vượng, phát phúc, phát công danh như sấm sét. Người mạng Thủy sẽ phát đạt.");
				sao24s.Add(23, "Dù có thanh cao cũng không qua nổi sầu đau. Cha con mổi người một nơi, ai làm nấy ăn, phá hại gia tài, chết ngang xương, tự vận, tai nạn nước lửa, rất bất lợi.");
				sao24s.Add(24, "Người trí cần phải biết hướng cửa ngỏ về hướng này là phú quý, từ từ phát huy trong nhà, người người đều có lòng hiếu, làm cơ nghiệp, gia đạo thăng tiến. Người mang mạng Hỏa phát đạt.");
				return sao24s;
			}
		}

		// tim sao phuc duc
		public static Son24Huong GetViTriPhucDuc(Enum8Huong huongCuaChinh)
		{			
			// Stays null for any value outside the eight listed cases. Several directions share a
			// target: Đông and Đông_Nam give Tỵ (150), Nam and Tây_Bắc give Thân (240), and
			// Tây_Nam and Tây give Hợi (330).
			Son24Huong son = null;
			LinkedListNode<Son24Huong> result;
			switch (huongCuaChinh)
			{
				case Enum8Huong.Tây_Bắc:
					// The probe's angle and name only pick out the node; the value returned is the
					// instance stored in the ring, not the probe.
					result = Son24Huong.Find(new Son24Huong(240, EnumChi.Thân.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Bắc:
					result = Son24Huong.Find(new Son24Huong(60, EnumChi.Dần.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông_Bắc:
					result = Son24Huong.Find(new Son24Huong(75, EnumCan.Giáp.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông:
					result = Son24Huong.Find(new Son24Huong(150, EnumChi.Tỵ.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông_Nam:
					result = Son24Huong.Find(new Son24Huong(150, EnumChi.Tỵ.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Nam:
					result = Son24Huong.Find(new Son24Huong(240, EnumChi.Thân.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Tây_Nam:
					result = Son24Huong.Find(new Son24Huong(330, EnumChi.Hợi.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Tây:
					result = Son24Huong.Find(new Son24Huong(330, EnumChi.Hợi.ToString()));
					son = result.Value;
					break;
			}
			return son;
		}

		// tim cac sao quanh ngoi nha
		public static Dictionary<Son24Huong, Enum24Sao> ListSonTheo24Sao(Enum8Huong huongCuaChinh)
		{
			// The Phúc Đức mountain gets Phước_đức, and each following mountain clockwise gets the
			// next star number up to 24.
			Dictionary<Son24Huong, Enum24Sao> ketQua = new Dictionary<Son24Huong, Enum24Sao>();	
		
			Son24Huong son = GetViTriPhucDuc(huongCuaChinh);			
			 // Find is called again because the walk needs the node itself to follow Next, not
			 // just the value GetViTriPhucDuc returned.
			 LinkedListNode<Son24Huong> node = Son24Huong.Find(son);
			ketQua.Add(son, Enum24Sao.Phước_đức);
			// Twenty-three steps plus the starting entry label 24 mountains, casting i+1 to give
			// star values 2 through 24. If the ring held fewer than 24 distinct nodes, wrapping
			// would reach an existing key and Dictionary.Add would throw.
			for (int i = 1; i <= 23; i++)
			{
				int loop = 1 + i;
				// Falling back to List.First at the tail makes the linked list act as a ring. For
				// example, starting at Hợi (330) the walk runs past the last node and continues
				// from the first.
				node = node.Next != null ? node.Next : node.List.First;
				ketQua.Add(node.Value, (Enum24Sao)loop);
			}
			return ketQua;
		}

		// tim vi tri dao hoa
		public static Son24Huong GetViTriDaoHoa(Enum8Huong huongNha)
		{	
			// As with GetViTriPhucDuc, an unlisted value returns null. Tây and Tây_Bắc give Tý
			// (0), Bắc gives Mão (90), Đông and Đông_Nam give Ngọ (180), and Nam, Tây_Nam and
			// Đông_Bắc give Dậu (270).
			Son24Huong son = null;
			LinkedListNode<Son24Huong> result;
			switch (huongNha)
			{
				case Enum8Huong.Tây:
					result = Son24Huong.Find(new Son24Huong(0, EnumChi.Tý.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Bắc:
					result = Son24Huong.Find(new Son24Huong(90, EnumChi.Mão.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông:
					result = Son24Huong.Find(new Son24Huong(180, EnumChi.Ngọ.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Nam:
					result = Son24Huong.Find(new Son24Huong(270, EnumChi.Dậu.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Tây_Bắc:
					result = Son24Huong.Find(new Son24Huong(0, EnumChi.Tý.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Tây_Nam:
					result = Son24Huong.Find(new Son24Huong(270, EnumChi.Dậu.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông_Bắc:
					result = Son24Huong.Find(new Son24Huong(270, EnumChi.Dậu.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông_Nam:
					result = Son24Huong.Find(new Son24Huong(180, EnumChi.Ngọ.ToString()));
					son = result.Value;
					break;
			}
			return son;
		}

		// tim van xuong
		public static Enum8Huong GetViTriVanXuong(Enum8Huong huongNha)
		{
			// Starts at 0 so that an input outside the eight cases comes back as 0 rather than as
			// one of the named directions.
			Enum8Huong ketQua=0;
			switch (huongNha)
			{
				case Enum8Huong.Tây:
					ketQua = Enum8Huong.Tây_Bắc;
					break;
				case Enum8Huong.Bắc:
					ketQua = Enum8Huong.Đông_Nam;
					break;
				case Enum8Huong.Đông:
					ketQua = Enum8Huong.Tây_Nam;
					break;
				case Enum8Huong.Nam:
					ketQua = Enum8Huong.Đông_Bắc;
					break;
				case Enum8Huong.Tây_Bắc:
					ketQua = Enum8Huong.Nam;
					break;
				case Enum8Huong.Tây_Nam:
					ketQua = Enum8Huong.Bắc;
					break;
				case Enum8Huong.Đông_Bắc:
					ketQua = Enum8Huong.Tây;
					break;
				case Enum8Huong.Đông_Nam:
					ketQua = Enum8Huong.Đông;
					break;
			}
			return ketQua;
		}

		// tim dich ma
		public static Son24Huong GetViTriDichMa(Enum8Huong huongNha)
		{	
			// Tây and Tây_Bắc give Tỵ (150), Bắc gives Thân (240), Đông and Đông_Nam give Hợi
			// (330), and Nam, Tây_Nam and Đông_Bắc give Dần (60). Any other value returns null.
			Son24Huong son = null;
			LinkedListNode<Son24Huong> result;
			switch (huongNha)
			{
				case Enum8Huong.Tây:
					result = Son24Huong.Find(new Son24Huong(150, EnumChi.Tỵ.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Bắc:
					result = Son24Huong.Find(new Son24Huong(240, EnumChi.Thân.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông:
					result = Son24Huong.Find(new Son24Huong(330, EnumChi.Hợi.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Nam:
					result = Son24Huong.Find(new Son24Huong(60, EnumChi.Dần.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Tây_Bắc:
					result = Son24Huong.Find(new Son24Huong(150, EnumChi.Tỵ.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Tây_Nam:
					result = Son24Huong.Find(new Son24Huong(60, EnumChi.Dần.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông_Bắc:
					result = Son24Huong.Find(new Son24Huong(60, EnumChi.Dần.ToString()));
					son = result.Value;
					break;
				case Enum8Huong.Đông_Nam:
					result = Son24Huong.Find(new Son24Huong(330, EnumChi.Hợi.ToString()));
					son = result.Value;
					break;
			}
			return son; 
		}

		#endregion
		#region cac ham con

		/// <summary>
		/// xac dinh sao coi theo 12sao_hoang dao
		/// </summary>
		/// <param name="saoHD">ten sao hoang dao</param>
		/// <returns></returns>
		public static bool IsHoangDao(Enum12SaoHoangDao saoHD)
		{
			bool result = false;
			// Only the underlying values 1, 2, 5, 6, 8 and 11 count as hoàng đạo; any other value,
			// including one outside the enum, returns false.
			List<int> listHD = new List<int>() { 1, 2, 5, 6, 8, 11 };
			int num = (int)saoHD;
			if (listHD.Contains(num))
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// tra ten tam khi (Bat son huong trach)
		/// </summary>
		/// <param name="van">tim thong qua van khi</param>
		/// <param name="num">(2) nhu so 969/2</param>
		/// <returns></returns>
		public static Enum4Khi Get4Khi(TamNguyen van, int num)
		{
			// Walks a ring of the nine periods from the current period to num while stepping a
			// parallel ring of qi labels. The result therefore depends only on the forward
			// distance (num − van.Van) mod 9.
			Enum4Khi enum4khi;
			//Bat tu Khi
			List<int> van0 = new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
			// Both rings have nine entries, so each period step moves the label one step. Distance
			// 0 gives Vượng_Khí, 1–2 give Sinh_Khí, 3–7 give Tử_Khí and 8 gives Suy_Khí.
			LinkedList<int> vans = new LinkedList<int>(van0);
			List<Enum4Khi> khi0 = new List<Enum4Khi>() { Enum4Khi.Vượng_Khí, Enum4Khi.Sinh_Khí, Enum4Khi.Sinh_Khí, Enum4Khi.Tử_Khí, Enum4Khi.Tử_Khí, Enum4Khi.Tử_Khí, Enum4Khi.Tử_Khí, Enum4Khi.Tử_Khí, Enum4Khi.Suy_Khí };
			LinkedList<Enum4Khi> khis = new LinkedList<Enum4Khi>(khi0);
			// van.Van must be 1 to 9 for Find to return a node, and num must also be 1 to 9, or
			// the loop never reaches it.
			LinkedListNode<int> vannode = vans.Find(van.Van);
			LinkedListNode<Enum4Khi> khinode = khis.First;
			enum4khi = khinode.Value;
			// Worked example: with Van 8 and num 9, one step gives Sinh_Khí; with Van 8 and num 7,
			// the walk goes 9, 1 … 7, which is eight steps, and gives Suy_Khí.
			while (vannode.Value != num)
			{
				vannode = vannode.Next != null ? vannode.Next : vannode.List.First;
				khinode = khinode.Next != null ? khinode.Next : khinode.List.First;
				enum4khi = khinode.Value;
			}
			return enum4khi;
		}

		/// <summary>
		/// Phuc ngam/ phan ngam cua dia ban va thien ban
		/// </summary>
		/// <param name="diaBan">dia ban (nemnic son)</param>
		/// <param name="num">son tinh</param>
		/// <returns>enum2phuc_ngam</returns>
		public static Enum2PhanPhucNgam? GetPhanPhucNgam(int diaBan, int num)
		{

			// The sum test runs first, so equal inputs of 5 and 5 give Phản_Ngâm, not Phục_Ngâm.
			// Any pair that neither sums to 10 nor matches returns null.
			if (diaBan + num == 10)
			{
				return Enum2PhanPhucNgam.Phản_Ngâm;
			}
			if (diaBan == num)
			{
				return Enum2PhanPhucNgam.Phục_Ngâm;
			}
			return null;
		}

		/// <summary>
		/// tim huong thanh mon (so sanh = 8 huong)
		/// </summary>
		/// <param name="huong">huong tam nguyen cua nha</param>
		/// <returns>huong thanh mon</returns>
		public static List<Enum8Huong> GetHuongThanhMon(Enum8Huong huong)
		{
			List<Enum8Huong> kets = new List<Enum8Huong>();
			// Splits the enum name at the underscore to tell a cardinal direction (one part) from
			// a diagonal (two parts).
			String[] kets0 = huong.ToString().Split('_');
			// For a cardinal direction, the loop over values 1 to 8 collects every other direction
			// whose name contains it. For example, Bắc yields Đông_Bắc and Tây_Bắc.
			if (kets0.Length == 1)
			{
				for (int i = 1; i <= 8; i++)
				{
					Enum8Huong enum8 = (Enum8Huong)i;
					if (enum8.ToString().Contains(kets0[0]) && enum8 != huong)
					{
						kets.Add(enum8);
					}
				}
			}
			else if(kets0.Length==2)
			{
				// For a diagonal, the two halves are parsed back into enum values, so Đông_Nam
				// yields Đông and Nam. This only works because each half is itself a member name.
				kets.Add((Enum8Huong)Enum.Parse(typeof(Enum8Huong), kets0[0], true));
				kets.Add((Enum8Huong)Enum.Parse(typeof(Enum8Huong), kets0[1], true));
			}
			return kets;
		}

		/// <summary>
		/// lay danh sach son trong 24 son theo huong
		/// </summary>
		/// <param name="huong">huong 8</param>
		/// <returns>3 son</returns>
		public static List<Son24Huong> ListSonTheoHuong(Enum8Huong huong)
		{
			List<Son24Huong>son24Huongs = new List<Son24Huong>();
			// Scans the whole ring in list order and keeps every mountain whose Huong equals the
			// argument, so the result keeps ring order.
			foreach(Son24Huong node in Son24Huong)
			{
				if(node.Huong==huong)
				{
					son24Huongs.Add(node);
				}
			}
			return son24Huongs;
		} 

		/// <summary>
		/// tra ve cac son thai tue
		/// </summary>
		/// <param name="chiCuaNam">chi cua nam</param>
		/// <returns>cac son</returns>
		public static List<Son24Huong> ListSonThaiTue(EnumChi chiCuaNam)
		{
			 List<Son24Huong>son24Huongs = new List<Son24Huong>();
			Son24Huong son = null;
			// Matches by comparing the mountain's TenSon string with the branch enum's name. If no
			// name matches, son stays null and the son.Huong access below fails.
			foreach(Son24Huong node in Son24Huong)
			{
				if (node.TenSon == chiCuaNam.ToString())
				{
					son = node;
					break;
				}
			}		
			// The direction needs at least two mountains, because index 1, the middle entry in
			// ring order, is read next.
			List<Son24Huong> onSons = ListSonTheoHuong(son.Huong);
			// When the year's branch sits in the middle of its direction's three mountains, all of
			// them are returned. Otherwise only those that pass the NguyenQuai filter below are
			// kept.
			if (onSons[1].TenSon != son.TenSon)
			{
				foreach (Son24Huong onSon in onSons)
				{
					// A mountain is kept if it shares the year mountain's NguyenQuai or if neither
					// of them is Địa. An Địa year mountain therefore keeps only Địa mountains,
					// which always includes itself.
					if (onSon.NguyenQuai == son.NguyenQuai || (son.NguyenQuai != Enum3NguyenQuai.Địa && onSon.NguyenQuai != Enum3NguyenQuai.Địa))
					{
						son24Huongs.Add(onSon);
					}
				}
			}
			else
			{
				son24Huongs = onSons;
			}
			return son24Huongs;
		} 

		/// <summary>
		/// Tuan tra xung thai tue
		/// </summary>
		/// <param name="chiCuaNam">nam</param>
		/// <returns>cac son xung</returns>
		public static List<Son24Huong> ListSonTuePha(EnumChi chiCuaNam)
		{
			List<Son24Huong>son24Huongs = new List<Son24Huong>();
			foreach(Son24Huong node in ListSonThaiTue(chiCuaNam))
			{
				int xungSon;
				// Adding or subtracting 180 keeps the opposite angle in 0–359. For example, 60
				// becomes 240 and 330 becomes 150.
				if (node.Goc < 180)
				{
					xungSon = node.Goc + 180;
				}
				else
				{
					xungSon = node.Goc - 180;
				}
				// The probe is built from the angle alone, so Find must match on angle for .Value
				// to be reached. Each tuế phá mountain is the one directly opposite a thái tuế
				// mountain, in the same order.
				Son24Huong son = new Son24Huong(xungSon);
				son = Son24Huong.Find(son).Value;
				son24Huongs.Add(son);
			}
			return son24Huongs;
		} 
		
		#endregion
    }
}
