using System;
using System.Collections.Generic;

namespace DichHocLibs
{
    public partial class DichHoc
    {
        /// <summary>
        /// Số lượng ô ngồi: 24 (ô vuông nhỏ nằm chính giữa vòng tròn la bàn) cho Bát Quái và Hướng được chia đều cho từng phần.
        /// Nhưng khi dùng Địa bàn chúng ta phải nói là dùng Phong Vũ Y bàn. (Độ cho la bàn quan trọng hơn)
        /// Địa bàn dùng 24 sơn, gồm 8 sơn của Bát Quái, 24 sơn còn lại cũng dựa vào 8 Quái và Ngũ hành nhưng chia ra tỉ mỉ như Tý, Sửu.
        /// Mỗi sơn của Địa bàn gọi là Sơn Hướng, (xin nói rõ, không phải lối trong tâm linh), được quản lý bằng ngũ hành, ngoài ra những ngôi hướng đó còn phải nằm trong những ô như Bia, Quyện, Hai…
        /// Lý luận học thuyết Phong thủy khá phức tạp, nhưng nếu chúng ta kiên nhẫn chịu khó tìm hiểu thì ắt có thể áp dụng được.
        /// Nên nhớ số lượng ngôi hướng của địa bàn là 24.
        ///  + Hướng chính là những Sơn có số lẻ sau: 
        ///  + (Chu Tước Nam 180 - Huyền Vũ Bắc 0 – Thanh Long Đông 90 – Bạch Hổ Tây 270)
        ///  + Và hướng Phối là những Sơn có số chẵn: 
        ///  + Hướng Tỵ Ngọ Bính Đinh:
        ///  + 150° – 165° – 180° – 195°: (195 “B”) 
        ///  + Dương Nam dọc theo dương Ngũ Hoàng, thỏ dương 
        ///  + Truyền bắn bật ra bật vào (Bế đầu giao) 
        ///  + Khai khẩu Nội Bát Quái đến Càn.
        ///  + Đại Quái - “Ly”. Quái vị - “Nam”.  
        /// </summary>
        public static LinkedList<Son24Huong> Son24Huong
        {
            // Each read builds a fresh list, so changes a caller makes to the returned LinkedList
            // never reach later reads.
            get
            {
                // There are 24 mountains, each 15° apart, added clockwise starting at Nhâm at
                // 345°. The LinkedList keeps that order so a caller can walk to neighbouring
                // mountains. Reordering these lines changes every neighbour relation.
                List<Son24Huong> list = new List<Son24Huong>();
                // The name comes from the enum's ToString, so renaming an enum member changes the
                // stored mountain name.
                list.Add(new Son24Huong(345, EnumCan.Nhâm.ToString()) { SoLacThu = 1, LoaiSon = EnumLoaiSon.Can, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Dương, SoTheQuai = 2 });
                list.Add(new Son24Huong(0, EnumChi.Tý.ToString()) { SoLacThu = 1, LoaiSon = EnumLoaiSon.Chi,
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Âm, SoTheQuai = 1 });
                list.Add(new Son24Huong(15, EnumCan.Quý.ToString()) { SoLacThu = 1, LoaiSon = EnumLoaiSon.Can, 
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Âm, SoTheQuai = 1 });
                list.Add(new Son24Huong(30, EnumChi.Sửu.ToString()) { SoLacThu = 8, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Âm, SoTheQuai = 7 });
                list.Add(new Son24Huong(45, Enum8Que.Cấn.ToString()) { SoLacThu = 8, LoaiSon = EnumLoaiSon.Quẻ, 
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Dương, SoTheQuai = 7 });
                list.Add(new Son24Huong(60, EnumChi.Dần.ToString()) { SoLacThu = 8, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Dương, SoTheQuai = 9 });
                list.Add(new Son24Huong(75, EnumCan.Giáp.ToString()) { SoLacThu = 3, LoaiSon = EnumLoaiSon.Can, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Dương, SoTheQuai = 1 });
                list.Add(new Son24Huong(90, EnumChi.Mão.ToString()) { SoLacThu = 3, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Âm, SoTheQuai = 2 });
                list.Add(new Son24Huong(105, EnumCan.Ất.ToString()) { SoLacThu = 3, LoaiSon = EnumLoaiSon.Can,
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Âm, SoTheQuai = 2 });
                list.Add(new Son24Huong(120, EnumChi.Thìn.ToString()) { SoLacThu = 4, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Âm, SoTheQuai = 6 });
                list.Add(new Son24Huong(135, Enum8Que.Tốn.ToString()) { SoLacThu = 4, LoaiSon = EnumLoaiSon.Quẻ, 
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Dương, SoTheQuai = 6 });
                list.Add(new Son24Huong(150, EnumChi.Tỵ.ToString()) { SoLacThu = 4, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Dương, SoTheQuai = 6 });
                list.Add(new Son24Huong(165, EnumCan.Bính.ToString()) { SoLacThu = 9, LoaiSon = EnumLoaiSon.Can, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Dương, SoTheQuai = 7 });
                list.Add(new Son24Huong(180, EnumChi.Ngọ.ToString()) { SoLacThu = 9, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Âm, SoTheQuai = 9 });
                list.Add(new Son24Huong(195, EnumCan.Đinh.ToString()) { SoLacThu = 9, LoaiSon = EnumLoaiSon.Can, 
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Âm, SoTheQuai = 9 });
                list.Add(new Son24Huong(210, EnumChi.Mùi.ToString()) { SoLacThu = 2, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Âm, SoTheQuai = 2 });
                list.Add(new Son24Huong(225, Enum8Que.Khôn.ToString()) { SoLacThu = 2, LoaiSon = EnumLoaiSon.Quẻ, 
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Dương, SoTheQuai = 2 });
                list.Add(new Son24Huong(240, EnumChi.Thân.ToString()) { SoLacThu = 2, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Dương, SoTheQuai = 1 });
                list.Add(new Son24Huong(255, EnumCan.Canh.ToString()) { SoLacThu = 7, LoaiSon = EnumLoaiSon.Can, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Dương, SoTheQuai = 9 });
                list.Add(new Son24Huong(270, EnumChi.Dậu.ToString()) { SoLacThu = 7, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Âm, SoTheQuai = 7 });
                list.Add(new Son24Huong(285, EnumCan.Tân.ToString()) { SoLacThu = 7, LoaiSon = EnumLoaiSon.Can, 
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Âm, SoTheQuai = 7 });
                list.Add(new Son24Huong(300, EnumChi.Tuất.ToString()) { SoLacThu = 6, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Địa, AmDuong = EnumAmDuong.Âm, SoTheQuai = 6 });
                list.Add(new Son24Huong(315, Enum8Que.Càn.ToString()) { SoLacThu = 6, LoaiSon = EnumLoaiSon.Quẻ,
                    NguyenQuai = Enum3NguyenQuai.Thiên, AmDuong = EnumAmDuong.Dương, SoTheQuai = 6 });
                list.Add(new Son24Huong(330, EnumChi.Hợi.ToString()) { SoLacThu = 6, LoaiSon = EnumLoaiSon.Chi, 
                    NguyenQuai = Enum3NguyenQuai.Nhân, AmDuong = EnumAmDuong.Dương, SoTheQuai = 6 });
                // Copies the list in insertion order. First is Nhâm at 345° and Last is Hợi at
                // 330°.
                LinkedList<Son24Huong> llSon = new LinkedList<Son24Huong>(list);
                return llSon;
            }
        }
        /// <summary>
        /// Địa chi. Là những từ (tí, sửu, dần, mẹo, thìn, tị, ngọ, vị, thân, dậu, tuất, hợi). Từ chi được phân ra làm 
        /// 4 loại, tương ứng với thuộc tánh của 4 mùa và chúng đều thuộc về Ngũ hành như sau:
        /// 1. Chi có Hỏa Đồ là 3, 8 (dần, ngọ, tuất) mang tánh Tiêu.
        /// 2. Chi có Hỏa Đồ là 4, 9 (tị, dậu, sửu) mang tánh Tù.
        /// 3. Chi có Hỏa Đồ là 2, 7 (thân, tí, thìn) mang tánh Thai.
        /// 4. Chi có Hỏa Đồ là 1, 6 (hợi, mẹo, vị) mang tánh Cát.
        /// 5. Trong 1 năm 4 mùa, mỗi mùa có thể xét 3 tháng. Mỗi tháng ở trên là 1 Địa chi.
        /// Trong 24 Sơn thì 12 Sơn là Địa chỉ, 12 Sơn còn lại là Thiên Can và Hậu Chưởng Quái.
        /// </summary>
        public static Dictionary<int[], EnumChi> Chi24Gio
        {
            get {
                // The keys are int arrays, which compare by reference. A lookup with a newly built
                // array never matches, so callers must enumerate the pairs and compare the start
                // and end hours instead.
                Dictionary<int[], EnumChi> dict = new Dictionary<int[], EnumChi>();
                // Each key holds a start hour and an end hour two hours later, paired with the
                // branch for that span. Tý's span runs across midnight, from 23 to 1.
                dict.Add(new int[] { 23, 1 }, EnumChi.Tý);
                dict.Add(new int[] { 1, 3 }, EnumChi.Sửu);
                dict.Add(new int[] { 3, 5 }, EnumChi.Dần);
                dict.Add(new int[] { 5, 7 }, EnumChi.Mão);
                dict.Add(new int[] { 7, 9 }, EnumChi.Thìn);
                dict.Add(new int[] { 9, 11 }, EnumChi.Tỵ);
                dict.Add(new int[] { 11, 13 }, EnumChi.Ngọ);
                dict.Add(new int[] { 13, 15 }, EnumChi.Mùi);
                dict.Add(new int[] { 15, 17 }, EnumChi.Thân);
                dict.Add(new int[] { 17, 19 }, EnumChi.Dậu);
                dict.Add(new int[] { 19, 21 }, EnumChi.Tuất);
                dict.Add(new int[] { 21, 23 }, EnumChi.Hợi);
                return dict;
            }
        }
        public static Dictionary<int, CuuTinh> CuuTinh
        {
            get {
                // Keys 1 to 9 equal each star's SoLacThu. Any other key throws on lookup.
                Dictionary<int, CuuTinh> dictCuuTinh = new Dictionary<int, CuuTinh>();
                dictCuuTinh.Add(1, new CuuTinh() { SoLacThu = 1, TenSao = "Tham lang", CuuVan = "Nhất bạch", CatHung = Enum3TinhChat.Cát,
                DacVan = "Chủ về văn tài, trí tuệ, công danh, sự nghiệp thăng tiến. Đào hoa.", ThatVan = "Tật bệnh về thận và khí huyết, công danh trắc trở, bị trộm cướp hay trở thành trộm cướp"});
                dictCuuTinh.Add(2, new CuuTinh() { SoLacThu = 2, TenSao = "Cự môn", CuuVan = "Nhị hắc", CatHung = Enum3TinhChat.Hung,
                 DacVan = "Điền sản sung túc, phát về võ nghiệp, con cháu đông đúc", ThatVan = "Chủ tiểu bệnh. Các bệnh tật liên miên, trong nhà xuất hiện quả phụ" });
                dictCuuTinh.Add(3, new CuuTinh() { SoLacThu =3 , TenSao = "Lộc tồn", CuuVan = "Tam bích", CatHung = Enum3TinhChat.Hung,
                 DacVan = "Sự nghiệp hưng vượng, công danh phú quý, phát đạt, lợi cho kinh doanh", ThatVan = "Chủ tranh cãi. Khắc vợ và hay bị kiện tụng, tranh chấp" });
                dictCuuTinh.Add(4, new CuuTinh() { SoLacThu = 4, TenSao = "Văn khúc", CuuVan = "Tứ lục", CatHung = Enum3TinhChat.Trung,
                 DacVan = "Chủ khoa bảng, nhân duyên. Xuất tài văn, thành công danh, nhân đinh tài lộc vượng", ThatVan = "Trong nhà xuất hiện người dâm đãng, phiêu bạt đó đây, bệnh về thần kinh" });
                dictCuuTinh.Add(5, new CuuTinh() { SoLacThu = 5, TenSao = "Liêm trinh", CuuVan = "Ngũ hoàng", CatHung = Enum3TinhChat.Hung,
                 DacVan = "Tài lộc nhân đinh vượng, phú quý song toàn", ThatVan = "Chủ nhiều hung họa, bệnh tật, tai nạn, chết chóc" });
                dictCuuTinh.Add(6, new CuuTinh() { SoLacThu = 6, TenSao = "Vũ khúc", CuuVan = "Lục bạch", CatHung = Enum3TinhChat.Cát,
                 DacVan = "Chủ công danh. Công danh hiển hách, văn võ song toàn", ThatVan = "Bệnh ở đầu, phổi, xương cốt, trộm cướp, hình ngục, cô độc, hao người tốn của..." });
                dictCuuTinh.Add(7, new CuuTinh() { SoLacThu = 7, TenSao = "Phá quân", CuuVan = "Thất xích", CatHung = Enum3TinhChat.Hung,
                 DacVan = "Tài đinh đều vượng, quý hiển nghiệp võ, phát về kinh doanh", ThatVan = "Chủ phá tài, trộm cướp hay tiểu nhân làm hại, đễ mắc tai họa về hỏa tai hay thị phi, hình ngục" });
                dictCuuTinh.Add(8, new CuuTinh() { SoLacThu = 8, TenSao = "Tả phù", CuuVan = "Bát bạch", CatHung = Enum3TinhChat.Cát,
                 DacVan = "Chủ tài vận. Nhà cửu ruộng đất, nhân đinh tài lộc, xuất trung thần con hiếu, phú quý sống thọ", ThatVan = "Bệnh ở tay, mũi, thần kinh...hao tổn bé trai, nam thanh niên, hao người tốn của..." });
                dictCuuTinh.Add(9, new CuuTinh() { SoLacThu = 9, TenSao = "Hữu bật", CuuVan = "Cửu tử", CatHung = Enum3TinhChat.Trung,
                 DacVan = "Chủ tin vui. Nhân đinh tài lộc, văn tài trung hiếu, quý hiển sống lâu.", ThatVan = "Hỏa tai, hoặc tai họa chốn quan trường, bị thổ huyết, điên loạn, đau mắt, sinh đẻ khó khăn" });
                return dictCuuTinh;
            }
        }

        /// <summary>
        /// Tam Nguyên bắt đầu từ 1864. Cứ 20 năm là 1 Vận, một Nguyên bao gồm 3 Vận (60 năm).
        /// Một Nguyên bắt đầu từ Vân 1 đến Vân 3, một tuần hoàn hien tại là 60 năm (tách nhau ra
        /// tránh lầm lẫn lúc giao thời).
        /// Ở Trung Hoa theo lịch sử được chia ra làm 9 thời đại, xa xưa có 9 vạc đồng (Nghi đỉnh, một vạc để thờ vua), 9 
        /// tỉnh, thì rồi đến 9 vân. Địa lý áp dụng quy luật quái số của Hà Đồ rồi xoay chuyển qua Vận.
        /// Phàm tất cả sự vật hiện tượng đều ứng vào 1 trong 9 sao này, riêng 60 năm sau cùng (6 Vận) thuở
        /// còn mãi miên man nên không được chỉ định. Ý nghĩa 9 sao tóm tắt như cột bên phải.
        /// Lưu ý: Kỷ niên (Vận) được sử dụng trong việc tính Ngôi, do 180 năm là 1 vòng tuần hoàn Ngũ Hành
        /// trong khi Vận là 20 năm, nên 9 Vận nhân với 2,25 chu kỳ = 20 năm. Điều khác biệt duy nhất nữa là nhập
        /// trung cung.
        /// Hiện nay là Nguyên Thượng Nguyên 2004-2024, thuộc Vận 8, Trung nguyên 2024-2044, thuộc Vận 9
        /// Vì có lịch sử hàng nghìn năm, thì Phong thủy biết rõ từng 20 năm đều có diễn biến khác nhau, nhưng
        /// nhiều người đều hiểu sai.
        /// </summary>
        public static Dictionary<int, TamNguyen> TamNguyen
        {
            get
            {
                // Each read rebuilds the whole table, so the loop runs on every access. Callers
                // that look up many years should keep the returned dictionary instead of reading
                // the property again.
                Dictionary<int, TamNguyen> dict = new Dictionary<int, TamNguyen>();
                int van = 1;
                int i = 1;
                int nguyen = 1;
                // Covers 1864 through 2384 inclusive, which is 521 years. Looking up a year
                // outside that range throws KeyNotFoundException.
                for (int nam = 1864; nam <= 2384; nam++)
                {
                    // The entry takes the current van and nguyen before either counter moves. So
                    // the year that closes a block still belongs to that block. Example: 1883 has
                    // i = 20 and keeps Van 1, while 1884 is the first year of Van 2.
                    TamNguyen tn = new TamNguyen();
                    tn.Nam = nam;
                    tn.Van = van;
                    tn.Nguyen = (Enum3Nguyen)nguyen;
                    // A Van lasts 20 years. After Van 9 it wraps back to 1, so nine Vans fill 180
                    // years.
                    if (i % 20 == 0)
                    { 
                        van = van == 9 ? 1 : van + 1;
                    }
                    // A Nguyen is three Vans (60 years) and cycles 1, 2, 3. Casting to Enum3Nguyen
                    // assumes that enum has members at 1, 2 and 3.
                    if (i % 60 == 0)
                    {  
                        nguyen = nguyen == 3 ? 1 : nguyen + 1; 
                    }
                    // The counter runs 1 to 180 and then restarts at 1. Because 180 is a multiple
                    // of both 20 and 60, Van and Nguyen stay aligned to 1864 in every 180-year
                    // cycle.
                    if (i == 180)
                    {
                        i = 1;
                    }
                    else
                    { 
                        i +=1;
                    }
                    // Each year is added exactly once, so Add never sees a duplicate key.
                    dict.Add(nam, tn);
                }
                return dict;
            }
        }
        /// <summary>
        /// 12 Vong Truong sinh tra cho tat ca cac hanh, vi du hanh Moc, nhin vao bang Thap Nhi Bao thai se thay tho
        /// Truong sinh tai chi Hoi -> Mao (o vi tri Hop voi Hoi thi Truong sinh bat dau o day)
        /// </summary>
        public static Dictionary<Enum5Hanh, Dictionary<Enum12VongTruongSinh, EnumChi>> VongTruongSinh
        {
            get { 
                Dictionary<Enum5Hanh, Dictionary<Enum12VongTruongSinh, EnumChi>> dictTruoSinh = new Dictionary<Enum5Hanh, Dictionary<Enum12VongTruongSinh, EnumChi>>();
                // Uses the middle branch of each three-harmony group as the Đế_Vượng branch. The
                // rest of the twelve stages are counted forward from there.
                foreach (var item in ChiTamHop)
                {
                    // Thổ has an empty three-harmony list and gets no entry. Looking up
                    // Enum5Hanh.Thổ in the result throws KeyNotFoundException.
                    if (item.Key != Enum5Hanh.Thổ)
                    {
                        var dictChi = new Dictionary<Enum12VongTruongSinh, EnumChi>();
                        // Reads index 1 of the group, so every non-Thổ group must keep its middle
                        // branch at position 1.
                        EnumChi chiTruongSinh = item.Value[1];
                        int chiTruongSinhInt = (int)chiTruongSinh;
                        Enum12VongTruongSinh truongSinh = Enum12VongTruongSinh.Đế_Vượng;
                        int truongSinhInt = (int)truongSinh;
                        // Sets the start so that stage and branch land together. After the loop
                        // has added 1 to both counters as many times as Đế_Vượng's value, the
                        // branch counter equals the middle branch. The +12 keeps the start in
                        // range 0 to 11 when the branch value is smaller than the stage value.
                        int iChiT = chiTruongSinhInt - truongSinhInt >= 0 ? (chiTruongSinhInt - truongSinhInt) : ((chiTruongSinhInt - truongSinhInt) + 12);
                        int iTr = 0;
                        int j = 0;
                        // Both counters step once per pass and wrap from 12 to 1. This assumes
                        // EnumChi and Enum12VongTruongSinh both number their twelve members 1 to
                        // 12. Each stage is filled once, so Add never sees a duplicate stage.
                        for (int i = 1; i <= 12; i++)
                        {
                            iChiT = iChiT + 1 > 12 ? 1 : iChiT + 1;
                            iTr = iTr + 1 > 12 ? 1 : iTr + 1;
                            EnumChi chi = (EnumChi)iChiT;
                            Enum12VongTruongSinh vts = (Enum12VongTruongSinh)iTr;
                            dictChi.Add(vts, chi);
                            j++;
                        }
                        dictTruoSinh.Add(item.Key, dictChi);
                    }
                }
                return dictTruoSinh; 
            }
        }
        /// <summary>
        /// SỐ CỦA CAN TƯƠNG HỢP: SỐ CỦA CAN HỢP = 10 - TỔNG SỐ CỦA CAN. 
        /// Thí dụ (Mộc) Giáp hợp Kỷ, Giáp là số 1, Kỷ là số 6 tổng 7, số Hỏa (10 - 7 = 3) thuộc Mậu.
        /// Thuộc tính của Can: Giáp “Hương tùng mộc”, Ất “Lộ bàng thảo”, Bính “Ốc thượng thổ”, Đinh “Tích lịch hỏa”,
        /// Mậu “Thành đầu thổ”,Kỷ “Thích hạ hỏa”, Canh “Thạch lựu mộc”, Tân “Thoa xuyến kim”, Nhâm “Đại khê thủy”,
        /// Quý “Thường lưu thủy”.
        /// </summary>
        public static int CanTuongHop(EnumCan can1, EnumCan can2)
        {
            int diem = 0;
            int can1Int = (int)can1;
            int can2Int = (int)can2;
            // HaDo is indexed by the stem's integer value, so each stem value must be a valid
            // index into it. Stems only harmonise when they share a HaDo value and differ in
            // parity (one odd, one even).
            if (HaDo[can1Int] == HaDo[can2Int])
            {
                if ((can1Int % 2) != (can2Int % 2))
                {
                    // The score depends only on can1, and its pairs are five apart. Worked
                    // example: stems 1 and 6 with matching HaDo and opposite parity give 5. A
                    // result of 0 means the stems do not harmonise.
                    if (can1Int == 1 || can1Int == 6)
                    {
                        diem = 5;
                    }
                    if (can1Int == 2 || can1Int == 7)
                    {
                        diem = 1;
                    }
                    if (can1Int == 3 || can1Int == 8)
                    {
                        diem = 2;
                    }
                    if (can1Int == 4 || can1Int == 9)
                    {
                        diem = 3;
                    }
                    if (can1Int == 5 || can1Int == 10)
                    {
                        diem = 4;
                    }
                }
            }
            return diem;
        }
        /// <summary>
        /// CAN TƯƠNG KHẮC: THEO QUY TẮC CAN TƯƠNG KHẮC: CAN KHẮC = CAN BỊ KHẮC + 4 = CAN BỊ KHẮC – 6, LẤY DƯƠNG TRỪ DƯƠNG, ÂM TRỪ ÂM! 
        /// Thí dụ:
        /// (+6) Canh khắc (+2) Bính (= 4 số thêm vào)…
        /// (+2) Bính khắc (-8) Nhâm (= 6 số bớt đi)…
        /// (-3) Tân khắc (-9) Quý…
        /// (-3) Tân khắc (+7) Đinh…
        /// </summary>
        public static bool CanTuongKhac(EnumCan canKhac, EnumCan canBiKhac)
        {
            bool dung = false;
            int canKhacInt = (int)canKhac;
            int canBiKhacInt = (int)canBiKhac;
            // The direction matters. canKhac must be 4 below canBiKhac or 6 above it. Worked
            // example: (3, 7) gives 3 - 7 = -4, so true. (9, 3) gives 9 - 3 = 6, so true. Swapping
            // the arguments of a true pair gives false.
            if ((canKhacInt - canBiKhacInt == -4) || (canKhacInt - canBiKhacInt == 6)) {
                dung = true;
            }
            return dung;
        }

        public static bool CanTuongXung(EnumCan can1, EnumCan can2)
        {
            bool dung = false;
            int can1Int = (int)can1;
            int can2Int = (int)can2;
            // Symmetric in its arguments. With stems numbered 1 to 10, the pairs six apart are
            // 1–7, 2–8, 3–9 and 4–10.
            if (Math.Abs(can1Int - can2Int) == 6)
            {
                dung = true;
            }
            return dung;
        }
        /// <summary>
        /// CHI XUNG: THEO CHIỀU KIM ĐỒNG HỒ, NHƯ THẾ THÌ CHÍNH LÀ HỢI TÝ – SỬU NGỌ – DẦN MÙI – MẸO THÂN – 
        /// THÌN DẬU – TỊ TUẤT
        /// </summary>
        public static bool ChiTuongXung(EnumChi chi1, EnumChi chi2)
        {
            bool dung = false;
            int chi1Int = (int)chi1;
            int chi2Int = (int)chi2;
            // Both branches must have an entry in Chi5Hanh, or the lookup throws before any
            // comparison is made.
            Enum5Hanh hanh1 = Chi5Hanh[chi1];
            Enum5Hanh hanh2 = Chi5Hanh[chi2];
            // Branches six apart sit opposite each other on the twelve-branch circle. A pair is
            // only excluded when both branches are Thổ, so a pair with one Thổ branch still
            // clashes.
            if (Math.Abs(chi1Int - chi2Int) == 6)
            {
                if (hanh1 != Enum5Hanh.Thổ || hanh2 != Enum5Hanh.Thổ)
                {
                    dung = true;
                }
            }
            return dung;
        }

        public static Dictionary<Enum5Hanh, List<EnumChi>> ChiTamHop
        {
            get { 
                // Each read builds new lists. A caller that edits the returned lists does not
                // change later reads.
                Dictionary<Enum5Hanh, List<EnumChi>> dictTamHop = new Dictionary<Enum5Hanh, List<EnumChi>>();
                dictTamHop.Add(Enum5Hanh.Kim, new List<EnumChi>() { EnumChi.Tỵ, EnumChi.Dậu, EnumChi.Sửu });
                dictTamHop.Add(Enum5Hanh.Mộc, new List<EnumChi>() { EnumChi.Hợi, EnumChi.Mão, EnumChi.Mùi});
                dictTamHop.Add(Enum5Hanh.Hỏa, new List<EnumChi>() { EnumChi.Dần, EnumChi.Ngọ, EnumChi.Tuất });
                dictTamHop.Add(Enum5Hanh.Thủy, new List<EnumChi>() { EnumChi.Thân, EnumChi.Tý, EnumChi.Thìn });
                // Thổ is present but empty. Code that indexes into this list, such as index 1,
                // must skip Thổ first.
                dictTamHop.Add(Enum5Hanh.Thổ, new List<EnumChi>());
                return dictTamHop;
            }
        }

        /// <summary>
        /// CHI TƯƠNG HỢP: THÌN DẬU HỢP, TỊ THÂN HỢP, NGỌ MÙI HỢP, (SỐ HỎA ĐỒ CỘNG TIẾP CHO THÌN DẬU (HỢI TÝ 5), TỊ THÂN (THÌN DẬU), NGỌ MÙI (MÃO TUẤT 7) CHO KẾT QUẢ HỢP CỦA ĐẤT)
        /// </summary>
        public static int ChiTuongHop(EnumChi chi1, EnumChi chi2)
        {
            int diem = 0;
            // Symmetric in its arguments. Only the six listed pairs score, and any other pair
            // returns 0. Mão–Tuất and Ngọ–Mùi both score 4, so the score alone does not identify
            // the pair.
            if ((chi1 == EnumChi.Tý && chi2 == EnumChi.Sửu) || (chi2 == EnumChi.Tý && chi1 == EnumChi.Sửu) )
            {
                diem = 5;
            }
            if ((chi1 == EnumChi.Dần && chi2 == EnumChi.Hợi) || (chi2 == EnumChi.Dần && chi1 == EnumChi.Hợi))
            {
                diem = 3;
            }
            if ((chi1 == EnumChi.Mão && chi2 == EnumChi.Tuất) || (chi2 == EnumChi.Mão && chi1 == EnumChi.Tuất))
            {
                diem = 4;
            }
            if ((chi1 == EnumChi.Thìn && chi2 == EnumChi.Dậu) || (chi2 == EnumChi.Thìn && chi1 == EnumChi.Dậu))
            {
                diem = 1; 
            }
            if ((chi1 == EnumChi.Tỵ && chi2 == EnumChi.Thân) || (chi2 == EnumChi.Tỵ && chi1 == EnumChi.Thân))
            {
                diem = 2;
            }
            if ((chi1 == EnumChi.Ngọ && chi2 == EnumChi.Mùi) || (chi2 == EnumChi.Ngọ && chi1 == EnumChi.Mùi))
            {
                diem = 4;
            }
            return diem;
        }
        public static HanhInfo GetHanhInfo(Enum5Hanh hanh)
        {
            // Returns the first NguHanh entry whose TenHanh matches, or null when none does.
            // Callers must handle null.
            foreach (var item in NguHanh)
            {
                if (item.TenHanh == hanh)
                {
                    return item;
                }
            }
            return null;
        }
        public static Dictionary<int,string> Sao28TotXau
        {
            get
            {
                // Keys 1 to 28 index the mansions. Each text starts with "+" for good or "-" for
                // bad, and the rest names the exceptions.
                Dictionary<int, string> dict = new Dictionary<int, string>();
                dict.Add(1, "+ Tốt, riêng hôn nhân, tế tự, mai táng xấu");
                dict.Add(2, "- Xấu mọi việc");
                dict.Add(3, "- Xấu mọi việc");
                dict.Add(4, "+ Tốt mọi việc");
                dict.Add(5, "- Xấu mọi việc");
                dict.Add(6, "+ Tốt mọi việc");
                dict.Add(7, "+ Tốt mọi việc");
                dict.Add(8, "+ Tốt mọi việc");
                dict.Add(9, "- Xấu mọi việc");
                dict.Add(10, "- Xấu mọi việc");
                dict.Add(11, "- Xấu mọi việc");
                dict.Add(12, "- Xấu mọi việc");
                dict.Add(13, "+ Tốt mọi việc");
                dict.Add(14, "+ Tốt mọi việc");
                dict.Add(15, "- Xấu, riêng xây dựng tốt");
                dict.Add(16, "+ Tốt mọi việc");
                dict.Add(17, "+ Tốt mọi việc");
                dict.Add(18, "- Xấu mọi việc");
                dict.Add(19, "+ Tốt mọi việc");
                dict.Add(20, "- Xấu, riêng xây dựng tốt");
                dict.Add(21, "- Xấu, riêng xây dựng tốt");
                dict.Add(22, "+ Tốt mọi việc");
                dict.Add(23, "- Xấu, riêng mai táng tốt");
                dict.Add(24, "- Xấu mọi việc");
                dict.Add(25, "- Xấu, riêng xây dựng tốt");
                dict.Add(26, "- Xấu mọi việc");
                dict.Add(27, "- Xấu");
                dict.Add(28, "+ Tốt mọi việc");
                return dict;
            }
        }
        /// <summary>
        /// Trong Vòng Truc thì theo Truc mà tính, nếu bàn bếp (mang tính chất Trù táo) thì Mộc Đức là Ngày Nguyệt Đức,
        /// cứ thế mà xem xét các ngày Trực tốt… Kết luận Ngày Trực là ngày khác nhưng nếu như ngày Trực đó lại được 
        /// Ngày Thiên Đức, Nguyệt Đức thì đó là ngày Hoàng Đạo trả theo Ngày Trực. (tức là ngày chọn chính, ngày Trực là
        /// ngày quyết định) 
        /// Trong lịch vạn niên CÓ ngày Hoàng đạo Xấu, ngày Hắc đạo Tốt vì lẽ đó nên mới có khái niệm Trực kị với
        /// Kỵ phối Trực, đừng nên lầm lẫn. Nên nhớ trong khái niệm Hoàng đạo còn ngày Thiên đức, Ngày Nguyệt đức,
        /// ngày Thiên hỷ (Hòa Hỷ), còn trong Hắc đạo ngày nào cũng xấu nên không ai lạ gì.
        /// Ngày Hoàng đạo, Hắc đạo được thu đi thu lại từ 12 ngày. 
        /// Một tháng có 30 ngày thì thu đi thu lại 2,5 lần. Lúc đầu kỵ tháng Âm thì mỗi ngày Trực được thụ,
        /// Trực Bế thì Xấu cả ngày, nếu thuộc về ngày 12 giờ theo phương pháp bao giờ cũng lấy ngày trước chi phối
        /// ngày sau 12 giờ. Thí dụ ngày 1 Bế 12 giờ, thì từ 12 giờ qua ngày 2 cũng vẫn là Trực Bế Xấu, qua nửa ngày 2
        /// ngày Trực thay đổi (Chấp) mới Tốt! Muốn biết cho rõ thì lấy ngày Trực trước ngày hiện tại thì sẽ có kết quả
        /// Trực Bế 12 giờ
        /// </summary>
        public static Dictionary<EnumTruc, string> Truc12TotXau
        {
            get {
                // Holds one entry per EnumTruc member listed. A member missing from this table
                // throws on lookup.
                Dictionary<EnumTruc, string> dict = new Dictionary<EnumTruc, string>();
                dict.Add(EnumTruc.Kiến, "Tốt với xuất hành, giá thú nhưng xấu với động thổ");
                dict.Add(EnumTruc.Trừ, "Tốt nói chung");
                dict.Add(EnumTruc.Mãn, "Tốt với tế tự, cầu tài, cầu phú, xấu với các việc khác");
                dict.Add(EnumTruc.Bình, "Tốt với mọi việc (?)");
                dict.Add(EnumTruc.Định, "Tốt với cầu tài, ký hợp đồng, yến tiệc. Xấu với tố tụng, tranh chấp, chữa bệnh");
                dict.Add(EnumTruc.Chấp, "Tốt với khởi công xây dựng, xấu với xuất hành, di chuyển, khai trương");
                dict.Add(EnumTruc.Phá, "Xấu với mọi việc, riêng chữa bệnh, dỡ nhà củ, phá bỏ đồ củ là tốt");
                dict.Add(EnumTruc.Nguy, "Mọi việc đều xấu (?)");
                dict.Add(EnumTruc.Thành, "Tốt với xuất hành, giá thú, khai trương. Xấu với kiện cáo, tranh chấp");
                dict.Add(EnumTruc.Thu, "Thu hoạch tốt, kỵ khởi công, xuất hành, an táng");
                dict.Add(EnumTruc.Khai, "Tốt mọi việc, trừ động thổ, an táng");
                dict.Add(EnumTruc.Bế, "Xấu mọi việc, trừ đắp đê, lấp hố rãnh");
                return dict;
            }
        }
        /// <summary>
        /// HƯỚNG HỈ THẦN: XEM CAN LÀ GÌ, THEO BẢNG KÈ DƯỚI ĐỂ TÌM CÁC
        /// Giáp Kỷ CẦN Đại hỷ tại Đông Bắc
        /// Ất Canh CÂN Đại hỷ tại Tây Bắc
        /// Bính Tân CẦN Đại hỷ tại Tây Nam
        /// Đinh Nhâm CẦN Đại hỷ tại Nam
        /// Mậu Quý CẦN Đại hỷ tại Đông Nam
        /// </summary>
        public static Dictionary<EnumCan, Enum8Huong> HuongHyThans
        {
            get { 
                // Every one of the ten stems has an entry, in the pairs given in the summary. Both
                // stems of a pair map to the same direction.
                Dictionary<EnumCan, Enum8Huong> dictHyThan = new Dictionary<EnumCan,Enum8Huong>();
                dictHyThan.Add(EnumCan.Giáp, Enum8Huong.Đông_Bắc);
                dictHyThan.Add(EnumCan.Kỷ, Enum8Huong.Đông_Bắc);
                dictHyThan.Add(EnumCan.Ất, Enum8Huong.Tây_Bắc);
                dictHyThan.Add(EnumCan.Canh, Enum8Huong.Tây_Bắc);
                dictHyThan.Add(EnumCan.Bính, Enum8Huong.Tây_Nam);
                dictHyThan.Add(EnumCan.Tân, Enum8Huong.Tây_Nam);
                dictHyThan.Add(EnumCan.Đinh, Enum8Huong.Nam);
                dictHyThan.Add(EnumCan.Nhâm, Enum8Huong.Nam);
                dictHyThan.Add(EnumCan.Mậu, Enum8Huong.Đông_Nam);
                dictHyThan.Add(EnumCan.Quý, Enum8Huong.Đông_Nam);
                return dictHyThan;
            }

        }

    }

}
