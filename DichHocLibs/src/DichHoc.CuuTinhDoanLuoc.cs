/*
 * Maps an ordered pair of integers, each from 1 to 9, to a fixed block of Vietnamese text. The
 * method uses no fields and its result depends only on its two arguments. An outer switch on chu
 * picks one of nine groups, and an inner switch on khach picks one of nine entries, so every one
 * of the 81 pairs has its own text. Any value outside 1 to 9 gives an empty string. Each text
 * starts with a heading that names both values and a relation label. Its lines are joined with
 * CRLF, and the second and third lines are always a "Nếu vượng" line followed by a "Nếu suy" line.
 */
namespace DichHocLibs
{

    public partial class DichHoc
    {
        /// <summary>
        /// Lấy kiết hung cửu phi phi tinh
        /// </summary>
        public static string GetCuuTinhDoanLuoc(int chu, int khach)
        {
            // S is only ever given a literal, so the result is never null. If chu or khach is 0,
            // negative or above 9, no case matches and S stays empty, with no exception thrown.
            // For example, (10, 1) and (3, 0) both return "".
            string S = string.Empty;

            // Argument order matters: (1, 2) returns the "Nhất gặp Nhị" text labelled khắc nhập,
            // while (2, 1) returns "Nhị gặp Nhất" labelled khắc xuất. In every mirrored pair, one
            // side's nhập becomes xuất on the other side. Tỵ hòa stays tỵ hòa both ways.
            switch (chu)
            {
                case 1:
                    // In this group every heading begins with "Nhất gặp", followed by the word for
                    // khach. The same pattern holds in each group: the first word names chu and
                    // the word after "gặp" names khach.
                    switch (khach)
                    {
                        // Diagonal entry, labelled tỵ hòa like every case where khach equals chu.
                        // It is the only heading with a "1-1." prefix, and the only text that ends
                        // with a CRLF after its last line.
                        case 1:
                            S = "1-1. Nhất gặp Nhất là tỵ hòa.\r\n" +
                                "- Nếu vượng: Thì có lợi cho tài văn chương hoặc các công việc về văn.\r\n" +
                                "- Nếu suy: Thì dễ bị bệnh về máu, nghiện ngập hoặc chìm đắm trong tửu sắc.\r\n" +
                                "- Nhất đáo cung Khảm hoặc song Nhất đồng cung là rất tốt.\r\n" +
                                "- Hướng tinh 1 - Vận tinh 1: Vận may và sức khỏe tốt.\r\n";

                            break;
                        // Labelled khắc nhập, the mirror of (2, 1). Its last note about Nhất Nhị,
                        // Tam Nhị and Bát Nhị reappears in (3, 2) and (8, 2) with an added
                        // parenthesis, and (6, 2) cites it for contrast. Editing one copy leaves
                        // the others unchanged.
                        case 2:
                            S = "Nhất gặp Nhị là khắc nhập\r\n" +
                                "- Nếu vượng: Thì mẫu thân dễ mắc bệnh về tỳ vị hoặc đường ruột.\r\n" +
                                "- Nếu suy: Thì chồng bị vợ nhục mạ hoặc lấn quyền, người nhà dễ mắc các chứng bệnh về thận hoặc tiết niệu.\r\n" +
                                "- Nhất Nhị, Tam Nhị, hoặc Bát Nhị đồng cung, nếu có sơn thì đều chủ chưa cưới nhau đã có con.";

                            break;
                        // Labelled sinh xuất, while (3, 1) is sinh nhập. In every entry that has a
                        // "Hướng tinh X - Vận tinh Y" line, X equals chu and Y equals khach, as
                        // with "Hướng tinh 1 - Vận tinh 3" here.
                        case 3:
                            S = "Nhất gặp Tam là sinh xuất\r\n" +
                                "- Nếu vượng: Thì con trưởng được danh giá quyền quý, có lợi cho người thuộc mệnh Tam mộc, nhân đinh tài bạch đều phát lớn.\r\n" +
                                "- Nếu suy: Thì con cháu dòng trưởng suy bại, bị kiện cáo, tù tội hoặc trộm cướp, người nhà dễ mắc các chứng bệnh về gan, chân, hoặc bị ép phải dời đi nơi khác ở.\r\n" +
                                "- Hướng tinh 1 - Vận tinh 3: Lại ở hướng tây thì nhiều con cháu."; ;

                            break;
                        // Labelled sinh xuất. Its last line and the last line of (4, 1) carry the
                        // same sentence with the two numbers swapped, so wording changes need to
                        // be made in both places to stay matched.
                        case 4:
                            S = "Nhất gặp Tứ là sinh xuất\r\n" +
                                "- Nếu vượng: Thì xuất người nổi tiếng trong khoa cử, quan vận hanh thông thuận lợi, ra ngoài gặp nhiều điều hay về văn nghiệp, tên tuổi nổi bật.\r\n" +
                                "- Nếu suy: Tuy cũng đỗ đạt nhưng quý mà không phú, hoặc vì mang tiếng tài hoa mà chìm đắm trong chốn nữ sắc sinh ra quan hệ nam nữ bất chính. Nếu hình thế Loan Đầu bên ngoài có vật thuộc hành thổ thì đường văn chương hư bại, không con nối dõi, hoặc con cái chết yểu.\r\n" +
                                "- Nhất đáo cung Tốn hoặc Nhất Tứ đồng cung thì chủ về nhà phát văn tài.\r\n" +
                                "- Nhất Tứ đồng cung nếu có sơn mà không thủy thì chủ về vợ thứ sinh con trai (Nhất Tứ không là chính phối, có sơn đương lệnh là chủ vượng về người cho nên ứng như vậy); phát quý hiển về văn nghiệp.\r\n" +
                                "- Hướng tinh 1 - Vận tinh 4: Thành công trên con đường học vấn."; ;

                            break;
                        // Labelled khắc nhập, with only the heading and the vượng and suy lines.
                        // The mirror (5, 1) is khắc xuất and likewise has no extra notes.
                        case 5:
                            S = "Nhất gặp Ngũ là khắc nhập\r\n" +
                                "- Nếu vượng: Thì được cả tài bạch lẫn sang quý (tức có địa vị chức tước).\r\n" +
                                "- Nếu suy: Thì nữ nhân trong nhà dễ mắc các chứng bệnh về đường sinh dục; nặng thì thận suy kiệt, ngộ độc thức ăn, con thứ chết yểu.";

                            break;
                        // Labelled sinh nhập. The two "+" lines sit under the "Sự kết hợp Hướng
                        // tinh 1 - Vận tinh 6" line and repeat word for word in (6, 1), whose
                        // header reads "Hướng tinh 6 - Vận tinh 1". Each copy is an independent
                        // literal.
                        case 6:
                            S = "Nhất gặp Lục là sinh nhập\r\n" +
                                "- Nếu vượng: Thì từ nhỏ đã được hưởng giàu sang, ngoài ra, nếu sơn Kiền mà đắc thủy (có sông nước) thì sự nghiệp văn chương có thể phát đến tám đời.\r\n" +
                                "- Nếu suy: Thì thủy kim đều chủ về lạnh, dễ mắc các chứng bệnh về đầu, xương hoặc bị thương tật vì kim loại.\r\n" +
                                "- Nhất Lục đồng cung nếu có thủy mà không có sơn thì vận 1 phát tài lộc sống thọ; gặp thổ sinh kim rất ưu thế.\r\n" +
                                "- Nhất Lục đồng cung, nếu có sơn tốt thủy đẹp thì chủ về văn võ toàn tài.\r\n" +
                                "- Sự kết hợp Hướng tinh 1 - Vận tinh 6 ở hướng cung:\r\n" +
                                "+ Hưng thịnh trên phương vị Chấn (đông) và Tốn (đông nam), tốt ở cung Khảm (bắc): Tạo ra sự nghiệp theo đuổi học hành thành công. Con cái trong nhà sẽ thông minh và tài giỏi.\r\n" +
                                "+ Xấu ở cung Ly (nam): Người chủ gia đình sẽ bị thương trong tai nạn. Con cái bất hiếu và con cháu có thể trở thành trộm cướp mang họa đến cho gia đình.\r\n" +
                                "- Thủy nhập Kim cung: Nhất lục (1-6), tức là Cung sinh Tinh. Tiền tài thuận lợi."; ;

                            break;
                        // Labelled sinh nhập, while (7, 1) is sinh xuất. The third note restates a
                        // sentence from the (1, 6) text for Nhất Thất, so both entries hold that
                        // sentence separately.
                        case 7:
                            S = "Nhất gặp Thất là sinh nhập\r\n" +
                                "- Nếu vượng: Thì đào hoa, dễ tạo ra của cải.\r\n" +
                                "- Nếu suy: Thì kim thủy đa tình, đam mê tửu sắc, hoặc vì tửu sắc mà bị tụng kiện thị phi, có khi vì tranh chấp mà Sinh ra thù hằn gây gổ đến nỗi phải mang thương tật.\r\n" +
                                "- Nhất Thất đồng cung cũng như Nhất Lục đồng cung, nếu có thủy mà không có sơn thì vận 1 phát tài lộc sống thọ; gặp thổ sinh kim rất ưu thế.\r\n" +
                                "- Nhất Thất đồng cung nếu có sơn mà không có thủy thì chủ vợ thứ sinh con trai."; ;

                            break;
                        // Labelled khắc nhập, while (8, 1) is khắc xuất. The two "Nhất Bát đồng
                        // cung" notes make this a five-line text.
                        case 8:
                            S = "Nhất gặp Bát là khắc nhập\r\n" +
                                "- Nếu vượng: Thì trẻ con trong nhà có họa chết đuối, xuất hiện người có tài về viết lách.\r\n" +
                                "- Nếu suy: Thì vợ mắc chứng vô sinh, có bệnh về tai, thiếu máu, hoặc có con chết non.\r\n" +
                                "- Nhất Bát đồng cung, nếu có sơn tốt thủy đẹp thì chủ về khi vào vận 1 sẽ xuất văn tài; nếu lệnh tinh của sơn bị phá vụn hoặc thấp bé tất chủ về đẻ non (hoặc sẩy thai); nếu lệnh tinh của hướng cao ngút tất chủ về tai điếc.\r\n" +
                                "- Nhất Bát đồng cung nếu có minh sơn tú thủy thì chủ phát văn tài."; ;

                            break;
                        // Labelled khắc xuất, and its mirror (9, 1) is khắc nhập. This text adds a
                        // single note after the vượng and suy lines.
                        case 9:
                            S = "Nhất gặp Cửu là khắc xuất\r\n" +
                                "- Nếu vượng: Thì thủy hỏa đều có đủ, lợi lớn về tiền tài, nhân khẩu cũng thịnh vượng.\r\n" +
                                "- Nếu suy: Thì dễ mắc các chứng bệnh về tim, vợ chồng bất hòa, anh em tranh chấp.\r\n" +
                                "- Nhất Cửu đồng cung nếu có sơn thì chủ được con ngoan."; ;

                            break;
                    }


                    // C# does not let a switch section fall through. This break ends the chu 1
                    // section after the inner switch has set S. Removing it is a compile error,
                    // not a slide into the chu 2 cases.
                    break;
                case 2:
                    // Second group: every heading begins "Nhị gặp". The tỵ hòa label appears here
                    // for khach 2, 5 and 8, so in this method tỵ hòa does not imply the two values
                    // are equal.
                    switch (khach)
                    {
                        case 1:
                            // Labelled khắc xuất, the mirror of (1, 2). It has only the heading
                            // and the vượng and suy lines.
                            S = "Nhị gặp Nhất là khắc xuất\r\n" +
                                "- Nếu vượng: Thì giàu có về điền sản, gia cảnh hưng vượng, nhân khẩu đông, mẫu thân khỏe mạnh sống lâu.\r\n" +
                                "- Nếu suy: Thì vợ khắc chồng, đàn ông mất ở tuổi trung niên, quả phụ làm chủ gia đình, người nhà thường mắc các chứng bệnh về tỳ vị, đường ruột, hay thận."; ;

                            break;
                        case 2:
                            // Diagonal, tỵ hòa. Its last note, "Nhị đáo cung Khôn Cấn hoặc song
                            // Nhị đồng cung thì rất tốt", is repeated verbatim in the (2, 8) text.
                            S = "Nhị gặp Nhị là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì giàu có, ruộng đất nhiều, có quyền thế, lợi về binh nghiệp.\r\n" +
                                "- Nếu suy: Thì ham mê nữ sắc, dâm đãng, khí lực suy yếu, mẹ già nhiều bệnh tật, người trong nhà thường xảy ra chuyện xấu, ra ngoài dễ gặp tiểu nhân ngầm hại.\r\n" +
                                "- Nhị đáo cung Khôn Cấn hoặc song Nhị đồng cung thì rất tốt."; ;

                            break;
                        case 3:
                            // Labelled khắc nhập, with khắc xuất on (3, 2). Both end with a Hướng
                            // tinh line starting "Bất hòa và cãi vã", and the (3, 2) version adds
                            // one more sentence.
                            S = "Nhị gặp Tam là khắc nhập\r\n" +
                                "- Nếu vượng: Thì vợ nắm quyền, gia tài tích lũy do làm việc bất chính, nhưng con trưởng chẳng ra gì.\r\n" +
                                "- Nếu suy: Thì đàn ông vì dâm đãng mà gia đình tan nát, đàn bà dễ mắc các chứng về đường tiêu hóa.\r\n" +
                                "- Nhị Tam sóng đôi còn gọi là “đấu ngưu sát” nên vợ chồng thường bất hòa, chống đối nhau. Người trong nhà chỉ ham ăn chơi nên ruộng vườn bỏ hoang, con cháu dễ thành trộm vặt.\r\n" +
                                "- Hướng tinh 2 - Vận tinh 3: Bất hòa và cãi vã."; ;

                            break;
                        case 4:
                            // Labelled khắc nhập, mirrored by (4, 2) as khắc xuất. Both entries
                            // have no notes beyond the vượng and suy lines.
                            S = "Nhị gặp Tứ là khắc nhập\r\n" +
                                "- Nếu vượng: Thì con dâu nắm quyền, gia đình hưng vượng, nhiều nhân đinh.\r\n" +
                                "- Nếu suy: Thì chị dâu ức hiếp em chồng, nam giới hiếu sắc. Có mẹ già cô khổ, hoặc xuất gia làm ni. Người trong nhà dễ mắc các chứng bệnh về tỳ vị, đường ruột, đau cánh tay. Gia cảnh buồn tẻ vắng lặng, ra ngoài thường gặp những việc tai tiếng quấn vào thân, hoặc mắc bệnh thương hàn."; ;

                            break;
                        case 5:
                            // Labelled tỵ hòa even though chu and khach differ, and (5, 2) is tỵ
                            // hòa too. Its "Nhị Ngũ hoặc Nhị Bát" note is repeated in (2, 8).
                            S = "Nhị gặp Ngũ là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì tạo dựng cơ nghiệp dễ dàng, tài vận tốt, hưng thịnh nhất là về địa sản.\r\n" +
                                "- Nếu suy: Thì sinh đủ thứ bệnh, vợ đau yếu nặng, dễ thành người góa vợ. Đặc biệt người nhà thường mắc các chứng về tỳ vị, đường ruột mãn tính.\r\n" +
                                "- Nhị Ngũ hoặc Nhị Bát đồng cung nếu có thủy mà không có sơn thì chủ phát về ruộng vườn.\r\n" +
                                "- Hướng tinh 2 - Vận tinh 5: Bệnh nghiêm trọng."; ;

                            break;
                        case 6:
                            // Labelled sinh xuất, while (6, 2) is sinh nhập. The one extra note
                            // covers Nhị Lục with sơn but no thủy.
                            S = "Nhị gặp Lục là sinh xuất\r\n" +
                                "- Nếu vượng: Thì gia cảnh bình yên, con cái thuận hòa, gia nghiệp hưng thịnh, nhiều khả năng hành nghề y cứu đời, hoặc trở thành người có quyền trong nghiệp võ.\r\n" +
                                "- Nếu suy: Thì cha già lắm bệnh, trong nhà có người đi tu, cha con thù oán nhau, chủ khách tranh chấp, thường gặp việc tai tiếng thị phi, người nhà thường mắc bệnh đau đầu hay điên loạn.\r\n" +
                                "- Nhị Lục đồng cung nếu có sơn mà không có thủy thì chủ phát về người."; ;

                            break;
                        case 7:
                            // Labelled sinh xuất. The "Sự kết hợp Hướng tinh 2 - Vận tinh 7" block
                            // and its two "+" lines repeat word for word in (7, 2), under that
                            // entry's own swapped header.
                            S = "Nhị gặp Thất là sinh xuất\r\n" +
                                "- Nếu vượng: Thì trở thành cự phú bằng tiền của bất chính hoặc bất ngờ (hoạnh tài), nhiều con cái.\r\n" +
                                "- Nếu suy: Thì mẹ và con gái thường nghịch nhau, vợ kế không hiền thục. Ngoài ra dễ có hỏa tai hoặc bị chứng bạch đới cấp tính, kiết lỵ; đàn ông thường hay bị phụ nữ quấy rầy hoặc vì tranh chấp thị phi mà bị đâm chém.\r\n" +
                                "- Nhị Thất đồng cung nếu có sơn mà không có thủy thì chủ vượng về người.\r\n" +
                                "- Sự kết hợp Hướng tinh 2 - Vận tinh 7 ở hướng cung:\r\n" +
                                "+ Phát triển ở cung Khôn (tây nam) và Cấn (đông bắc), tốt ở cung Ly (nam): Tạo ra thành công về tài chính, nhưng có thể chứa đựng các yếu tố liên kết xấu.\r\n" +
                                "+ Xấu ở cung Càn (tây bắc) và Đoài (tây): Dẫn đến chết trẻ, bệnh tật hay tai nạn."; ;

                            break;
                        case 8:
                            // Tỵ hòa pair, mirrored by (8, 2), also tỵ hòa. It copies one note
                            // from (2, 2) and one from (2, 5), so this text is partly built from
                            // those two entries' wording.
                            S = "Nhị gặp Bát là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì giàu có, ruộng đất không thấy bờ.\r\n" +
                                "- Nếu suy: Thì hay mắc bệnh nhẹ. Đàn bà thường bỏ nhà đi tu.\r\n" +
                                "- Nhị đáo cung Khôn Cấn hoặc song Nhị đồng cung thì rất tốt.\r\n" +
                                "- Nhị Ngũ hoặc Nhị Bát đồng cung nếu có thủy mà không có sơn thì chủ phát về ruộng vườn.\r\n" +
                                "- Thổ nhập Thổ Cung: Nhị bát (2-8), tức là Cung Tinh tỉ hòa. Nhị bát (2-8) làm hại trai út (thiếu nam). Quyết viết: Thổ sinh vạn vật hào vi tài, "; ;

                            break;
                        case 9:
                            // Labelled sinh nhập, while (9, 2) is sinh xuất. The single extra note
                            // concerns Nhị Cửu with thủy.
                            S = "Nhị gặp Cửu là sinh nhập\r\n" +
                                "- Nếu vượng: Thì văn chương chữ nghĩa bề bề, đất đai tiền của tích tụ lớn.\r\n" +
                                "- Nếu suy: Thì việc đen tối ập đến ngay, chủ về chuyện nam nữ ám muội, tiền của ra đi nhanh chóng, vả lại còn xuất hiện người chồng ngu đần. Hỏa nóng Thổ (đất) khô nên dễ sinh ra chứng bạch đới cấp tính. Khí Âm quá nhiều nên nhiều đời có quả phụ. Thổ tổn thương mắt, con cháu ắt có người mù lòa.\r\n" +
                                "- Nhị Cửu đồng cung nếu có thủy thì phát tài lộc."; ;

                            break;
                    }


                    break;
                case 3:
                    // Third group: headings begin "Tam gặp". Khach 3 and 4 are labelled tỵ hòa.
                    switch (khach)
                    {
                        case 1:
                            // Labelled sinh nhập, the mirror of (1, 3). Only the vượng and suy
                            // lines follow the heading.
                            S = "Tam gặp Nhất là sinh nhập\r\n" +
                                "- Nếu vượng: Thì con trưởng được quyền quý, đinh tài đều đại phát, thi cử đỗ đạt.\r\n" +
                                "- Nếu suy: Thì con cháu ngành trưởng lụn bại, tính khí ngổ ngáo, có thể dẫn tới họa quan tụng; hoặc vì bất hòa với xóm giềng mà phải dọn nhà đi xa. Việc làm phần lớn không thuận lợi, hơn nữa còn dễ bị thương tật ở tay chân.";

                            break;
                        case 2:
                            // Labelled khắc xuất. Its third note carries a parenthesis naming the
                            // pairs counted as chính phối, and the (8, 2) text repeats that
                            // parenthesis unchanged.
                            S = "Tam gặp Nhị là khắc xuất\r\n" +
                                "- Nếu vượng: Thì được giàu có về nhà cửa ruộng vườn, con trưởng tài đinh đại phát.\r\n" +
                                "- Nếu suy: Thì dễ có sát khí chống đối nhau. Gia đạo bất hòa, vợ chồng không êm ấm. Thường vì tranh chấp với cấp trên mà gặp điều tai tiếng. Dễ mắc chứng đau dạ dày, khó tiêu hóa; hoặc vì đánh nhau mà chân bị thương tật. Nói chung là gia cảnh gặp nhiều vất vả, trở ngại mà vẫn thất bại tan vỡ.\r\n" +
                                "- Nhất Nhị, Tam Nhị, hoặc Bát Nhị đồng cung, nếu có sơn thì đều chủ chưa cưới nhau đã có con. (Theo phái Huyền Không, các trường hợp Nhất Cửu, Nhị Lục, Tam Tứ, hoặc Thất Bát đồng cung là chính phối. Còn các trường hợp Nhất Nhị, Tam Nhị, hoặc Bát Nhị đồng cung thì không phải chính phối, nếu có sơn đương lệnh thì chủ vượng về người cho nên mới ứng như vậy).\r\n" +
                                "- Hướng tinh 3 - Vận tinh 2: Bất hòa và cãi vã. Có quá nhiều miệng ăn cần phải nuôi."; ;
                            break;
                        case 3:
                            // Diagonal, tỵ hòa. Its extra note mentions Tam reaching cung Chấn or
                            // a double Tam.
                            S = "Tam gặp Tam là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì thanh danh hiển hách, hưng gia lập nghiệp, tiền của tương đối khá giả.\r\n" +
                                "- Nếu suy: Thì trong nhà sinh ra trộm cắp hoặc bị trộm cướp, dễ bị thương tật ở chân tay, hoặc vì đánh nhau với người mà bị tù tội.\r\n" +
                                "- Tam đáo cung Chấn hoặc song Tam đồng cung là rất tốt."; ;

                            break;
                        case 4:
                            // Tỵ hòa pair with (4, 3). The last note, on Tứ Tam and Tam Tứ, is
                            // identical in both entries and would have to be changed twice.
                            S = "Tam gặp Tứ là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì Tam và Tứ là chính phối, sinh nhiều quý tử, sự nghiệp và tài vận phát triển hanh thông.\r\n" +
                                "- Nếu suy: Thì trong nhà sinh ra trộm cắp hoặc ăn xin, thường mắc chứng dị ứng hoặc bị thương ở tay chân, đau gan, đau mật. Nếu gặp Thái Tuế e rằng gặp kiếp nạn vì tình hoặc bị rắn cắn.\r\n" +
                                "- Tứ Tam đồng cung nếu có thủy thì quý hiển, Tam Tứ đồng cung nếu có sơn cũng phát quý hiển, cả hai trường hợp đều được con ngoan."; ;

                            break;
                        case 5:
                            // Labelled khắc xuất, while (5, 3) is khắc nhập. Neither entry has
                            // notes beyond the vượng and suy lines.
                            S = "Tam gặp Ngũ là khắc xuất\r\n" +
                                "- Nếu vượng: Thì tiền tài khá giả và quyền quí, có thể làm quan to.\r\n" +
                                "- Nếu suy: Thì dễ bị các chứng độc như bọ cạp, rắn, rết, cắn; tâm tư uất kết dễ mắc bệnh gan, hoặc thương tật ở chân."; ;

                            break;
                        case 6:
                            // Labelled khắc nhập, mirrored by (6, 3) as khắc xuất. This text has
                            // just the heading and two lines.
                            S = "Tam gặp Lục là khắc nhập\r\n" +
                                "- Nếu vượng: Thì quan trường lao đao vất vả nhưng sự nghiệp ắt thành, trở thành người phụ tá đắc lực cho cấp trên.\r\n" +
                                "- Nếu suy: Thì bị quan tụng hoặc tai họa binh đao, dễ bị thương tật chân tay do kim loại gây nên; đôi khi mắc bệnh gan; gia đạo thường xảy ra tranh chấp."; ;

                            break;
                        case 7:
                            // Labelled khắc nhập, one of the longest texts at seven lines. Its
                            // note pairing Tam Thất with Thất Tam appears again, unchanged, in (7,
                            // 3).
                            S = "Tam gặp Thất là khắc nhập\r\n" +
                                "- Nếu vượng: Thì nguồn tiền của tăng tiến, có chức quyền cả văn lẫn võ.\r\n" +
                                "- Nếu suy: Thì nó là “Xuyên tâm sát”, thường mắc các chứng bệnh ở tay chân, gan mật; hoặc bị quan tụng thị phi.\r\n" +
                                "- Nếu phương Đoài bị khắc phá thì gan bị thương tổn hoặc mắc chứng thổ huyết. Trong nhà có kẻ đam mê tửu sắc, bị trộm cướp trèo tường khoét vách phá hoại danh tiết con gái trong gia đình, chốn phòng the không hòa thuận, các tai họa thường là con trưởng chịu.\r\n" +
                                "- Tam Thất đồng cung nếu có thủy mà không có sơn, Thất Tam đồng cung nếu có sơn mà không có thủy cũng đều chủ văn võ toàn quyền.\r\n" +
                                "- Tam Thất đồng cung nếu có sơn mà không có thủy thì chủ vợ thứ sinh con trai.\r\n" +
                                "- Hướng tinh 3 - Vận tinh 7: Thành công bất ngờ trong kinh doanh nhưng sẽ bị ăn cắp hay lừa đảo."; ;

                            break;
                        case 8:
                            // Labelled khắc xuất. The "Sự kết hợp Hướng tinh 3 - Vận tinh 8" block
                            // with its Ly, Chấn, Tốn and Khôn lines is repeated in (8, 3).
                            S = "Tam gặp Bát là khắc xuất\r\n" +
                                "- Nếu vượng: Thì xuất hiện văn tài bậc nhất, lại phát cả tài lẫn đinh.\r\n" +
                                "- Nếu suy: Thì con thứ gặp nhiều tai họa, dễ bị thương gân cốt hoặc bị chó cắn. Anh em trong nhà bất hòa hoặc vì tranh giành gia sản mà gây ra kiện tụng.\r\n" +
                                "- Sự kết hợp Hướng tinh 3 - Vận tinh 8 ở hướng cung:\r\n" +
                                "+ Phát triển ở cung Ly (nam), tốt ở cung Chấn (đông) và Tốn (đông nam): Mang ý nghĩa thành đạt về chính trị hay có con cháu hiếu thảo.\r\n" +
                                "+ Xấu ở cung Khôn (tây nam): Dẫn đến tự sát. Con cái chết yểu."; ;

                            break;
                        case 9:
                            // Labelled sinh xuất, with sinh nhập on (9, 3). Both of its notes
                            // involve Cửu: Cửu sơn reaching cung Chấn, and Tam Cửu with sơn but no
                            // thủy.
                            S = "Tam gặp Cửu là sinh xuất\r\n" +
                                "- Nếu vượng: Thì phát như sấm dậy; con cháu thông minh, văn tài hiếm Thấy, hưởng giàu sang được nhiều năm.\r\n" +
                                "- Nếu suy: Thì tai tiếng thị phi chồng chất liên tiếp, thường mắc các chứng đau mắt, đau đầu; ngoài ra còn dễ gặp hỏa hoạn.\r\n" +
                                "- Cửu sơn đáo cung Chấn thì chủ nhiều con trai.\r\n" +
                                "- Tam Cửu đồng cung nếu có sơn mà không có thủy thì chủ vợ thứ sinh người tài giỏi."; ;
                            break;
                    }

                    // Ends the chu 3 section. Like every outer section, it needs its own break
                    // after the inner switch.
                    break;
                case 4:
                    // Fourth group: headings begin "Tứ gặp". Tỵ hòa appears for khach 3 and 4.
                    switch (khach)
                    {
                        case 1:
                            // Labelled sinh nhập, the mirror of (1, 4). Its Hướng tinh 4 - Vận
                            // tinh 1 line shares its sentence with (1, 4).
                            S = "Tứ gặp Nhất là sinh nhập\r\n" +
                                "- Nếu vượng: Thì một đời danh giá, đại lợi về văn tài, học hành thi cử đỗ đạt. Con cái thông minh, thành tích thường đứng đầu, nghề nghiệp vừa ý, tài vận thuận lợi.\r\n" +
                                "- Nếu suy: Thì dễ mắc bệnh trúng phong, hoặc vì dâm đãng tửu sắc mà hư bại, gây ra tiếng xấu bên ngoài. Hoặc vợ vô sinh, có con thì cũng chết yểu.\r\n" +
                                "- Tứ Nhất đồng cung nếu có thủy mà không có sơn thì chủ phát quý hiển về văn nghiệp; Tứ đáo cung Khảm cũng vậy.\r\n" +
                                "- Hướng tinh 4 - Vận tinh 1: Thành công trên con đường học vấn."; ;

                            break;
                        case 2:
                            // Labelled khắc xuất, the mirror of (2, 4). It has a long Nếu suy line
                            // and no further notes.
                            S = "Tứ gặp Nhị là khắc xuất\r\n" +
                                "- Nếu vượng: Thì tương đối giàu sang, vợ nắm quyền trong nhà, con cái đông.\r\n" +
                                "- Nếu suy: Thì vợ ngỗ nghịch khắc mẹ chồng và ức hiếp em chồng. Không khí gia đình nặng nề, không vui; người nhà thường hoảng loạn, dễ mắc chứng đau dạ dày; bị chó dại cắn. Mẹ chồng nàng dâu, chị dâu em chồng thường hay xích mích, mẹ già gặp tai ương. Sự nghiệp suy bại, gia phong càng lúc càng xấu đi, hoặc có người xuất gia làm ni."; ;

                            break;
                        case 3:
                            // Tỵ hòa, matching (3, 4). Its last note is the same literal sentence
                            // as the last note of (3, 4).
                            S = "Tứ gặp Tam là tỵ hòa\r\n" +
                                "- Nếu vượng: Là Âm Dương phối hợp đúng phép, gia đạo êm ấm, con cái thuận hòa, sự nghiệp thuận lợi, tương đối giàu sang.\r\n" +
                                "- Nếu suy: Thì vợ chồng hay cãi vã xích mích, người nhà thường có ý làm tăng ni, xuất hiện kẻ sống lang thang chẳng ra gì. Thường mang bệnh dị ứng hoặc có tật ở tay chân.\r\n" +
                                "- Tứ Tam đồng cung nếu có thủy thì quý hiển, Tam Tứ đồng cung nếu có sơn cũng phát quý hiển, cả hai trường hợp đều được con ngoan."; ;

                            break;
                        case 4:
                            // Diagonal, tỵ hòa. Its extra note covers Tứ reaching cung Tốn or a
                            // double Tứ.
                            S = "Tứ gặp Tứ là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì hai sao Văn khúc cùng đến, con cháu thành tích nổi bật, có tin mừng về thi cử. Đại lợi về tài văn chương, làm quan văn khá nổi tiếng.\r\n" +
                                "- Nếu suy: Thì phiêu bạt khắp nơi, hoặc trở thành tăng ni. Đàn ông xa nhà bôn ba, sống nơi chân trời góc bể. Người nhà dễ bị bệnh phong; quả phụ làm chủ gia đình.\r\n" +
                                "- Tứ đáo cung Tốn hoặc song Tứ đồng cung thì rất tốt, chủ phát văn tài có nhiều tài lộc."; ;

                            break;
                        case 5:
                            // Labelled khắc xuất, while (5, 4) is khắc nhập. Only the vượng and
                            // suy lines follow.
                            S = "Tứ gặp Ngũ là khắc xuất\r\n" +
                                "- Nếu vượng: Thì có tài văn chương, giàu có, sự nghiệp thuận lợi.\r\n" +
                                "- Nếu suy: Thì ham ăn ham uống, ruộng vườn bỏ hoang, cảnh nhà ảm đạm, buồn tẻ; nữ chủ nhân thường đau ốm, có ý hướng xuất gia, khó sinh và khó nuôi con cái, gia đạo lụn bại."; ;

                            break;
                        case 6:
                            // Labelled khắc nhập. Its fourth note, "Tứ Lục hoặc Lục Tứ đồng
                            // cung...", appears verbatim in (6, 4), which also adds a separate
                            // note on the same pair.
                            S = "Tứ gặp Lục là khắc nhập\r\n" +
                                "- Nếu vượng: Thì quan binh không dám đụng đến, được mọi người đối đãi tử tế, gia đạo êm ấm, tài lộc có đủ.\r\n" +
                                "- Nếu suy: Thì cha chồng ngược đãi con dâu, dễ khiến con dâu phải bỏ nhà ra đi. Người trong nhà thường tranh chấp nhau; dễ mắc bệnh gan, mật và thương tật ở tay.\r\n" +
                                "- Tứ Lục sóng đôi là tượng “Dịch Mã”, nên người nhà dễ phải tha hương, nay đây mai đó; nặng thì có thể bị đi đày.\r\n" +
                                "- Tứ Lục hoặc Lục Tứ đồng cung nếu có sơn tốt thủy đẹp thì chủ về xuất văn võ toàn tài, con cháu đời sau đều chủ vợ thứ sinh quý tử (Lục Tứ không phải là chính phối nếu có sơn đương lệnh thì chủ vượng về người cho nên ứng như vậy).\r\n" +
                                "- Hướng tinh 4 - Vận tinh 6: Vận may và sức khỏe tốt."; ;

                            break;
                        case 7:
                            // Labelled khắc nhập, while (7, 4) is khắc xuất. Neither text carries
                            // extra notes.
                            S = "Tứ gặp Thất là khắc nhập\r\n" +
                                "- Nếu vượng: Thì vợ nắm quyền hành, táo bạo hơn người nhưng tích lũy được nhiều tiền của.\r\n" +
                                "- Nếu suy: Thì nam nữ đa dâm, con cháu học hành chẳng ra gì dễ bị bệnh thổ huyết mà chết yểu. Ra ngoài thì gặp nhiều thị phi; Mẹ chồng nàng dâu bất hòa. Dễ phạm kiếp sát Đào Hoa."; ;

                            break;
                        case 8:
                            // Labelled khắc xuất, mirrored by (8, 4) as khắc nhập. It ends with a
                            // Hướng tinh 4 - Vận tinh 8 line.
                            S = "Tứ gặp Bát là khắc xuất\r\n" +
                                "- Nếu vượng: Thì vợ hiền dạy con thảo, của cải chất thành núi.\r\n" +
                                "- Nếu suy: Thì người nhà có người ở trong rừng núi sâu làm ẩn sĩ, hoặc vào chùa làm sư. Con cháu nhiều bệnh tật, học hành không giỏi giang; dễ mắc bệnh viêm mũi, bệnh phong hoặc bị rắn hay chó cắn.\r\n" +
                                "- Hướng tinh 4 - Vận tinh 8: Con cái không được khỏe mạnh."; ;

                            break;
                        case 9:
                            // Labelled sinh xuất. The "Sự kết hợp Hướng tinh 4 - Vận tinh 9" block
                            // is repeated in (9, 4) under that entry's swapped header.
                            S = "Tứ gặp Cửu là sinh xuất\r\n" +
                                "- Nếu vượng: Thì hợp với kim tiên thiên, được tài lẫn quý, xuất hiện kẻ sỹ văn chương nổi tiếng.\r\n" +
                                "- Nếu suy: Thì thường bị đau mắt hoặc hỏa tai. Đàn ông dễ rơi vào cảnh ngộ vì gian dâm mà gia sản lụn bại.\r\n" +
                                "- Tứ Cửu đồng cung nếu có sơn mà không có thủy thì chủ sinh người tài giỏi.\r\n" +
                                "- Sự kết hợp Hướng tinh 4 - Vận tinh 9 ở hướng cung:\r\n" +
                                "+ Phát triển ở cung Khảm, tốt ở cung Đoài (tây) và Càn (tây bắc): Sản sinh ra sự thành công lớn về kinh doanh bằng con đường chân chính.\r\n" +
                                "+ Xấu ở cung Chấn (đông): Dẫn đến bị thương hay chết trong chiến tranh. Con cái trở nên mồ côi."; ;

                            break;
                    }

                    break;
                case 5:
                    // Fifth group: headings begin "Ngũ gặp". Khach 2, 5 and 8 are labelled tỵ hòa,
                    // the same three values as in the chu 2 and chu 8 groups.
                    switch (khach)
                    {
                        case 1:
                            // Labelled khắc xuất, the mirror of (1, 5). It has only the heading
                            // and two lines.
                            S = "Ngũ gặp Nhất là khắc xuất\r\n" +
                                "- Nếu vượng: Thì tài đinh đại phát nhưng con giữa không phát.\r\n" +
                                "- Nếu suy: Thì con giữa lại chịu tai ương hoặc đau ốm nặng, đặc biệt là bệnh về đường tiết niệu, bệnh phụ khoa. Ngoài ra còn thường bị các bệnh về tai, hắc lào. Người nhà bệnh hoạn luôn."; ;

                            break;
                        case 2:
                            // Tỵ hòa, like its mirror (2, 5). Both end with a Hướng tinh line
                            // reading "Bệnh nghiêm trọng".
                            S = "Ngũ gặp Nhị là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì tài đinh đại phát, người mẹ nắm quyền trong nhà.\r\n" +
                                "- Nếu suy: Thì phát đủ thứ bệnh, nhất là cha mẹ. Chủ yếu là bệnh về dạ dày và đường ruột. Gặp lúc sao Thái Tuế tới thì cha bệnh nặng, mẹ dễ thành quả phụ.\r\n" +
                                "- Ngũ Nhị đồng cung nếu có sơn mà không có thủy thì chủ vượng về người.\r\n" +
                                "- Hướng tinh 5 - Vận tinh 2: Bệnh nghiêm trọng."; ;

                            break;
                        case 3:
                            // Labelled khắc nhập, the mirror of (3, 5). There are no notes after
                            // the suy line.
                            S = "Ngũ gặp Tam là khắc nhập\r\n" +
                                "- Nếu vượng: Thì tài đinh đại phát, con trưởng được thừa hưởng phúc lộc.\r\n" +
                                "- Nếu suy: Thì thường mắc các chứng bệnh về gan, tụy, mụn nhọt, ghẻ lở ở chân tay Hoặc chỗ kín. Con trai phản nghịch, trong nhà có người bị thương tật ở chân, gia đạo không yên ấm."; ;

                            break;
                        case 4:
                            // Labelled khắc nhập, the mirror of (4, 5). The text is limited to the
                            // vượng and suy lines.
                            S = "Ngũ gặp Tứ là khắc nhập\r\n" +
                                "- Nếu vượng: Thì có tài văn thơ và giàu có, sự nghiệp thuận lợi.\r\n" +
                                "- Nếu suy: Thì con trai lêu lổng ăn chơi, ruộng vườn bỏ hoang; phụ nhân có nhọt độc ở vú, phái nam thường bị sởi. Nhà cửa ảm đạm buồn tẻ, con dâu có ý xuất gia làm ni, gia phong suy bại."; ;

                            break;
                        case 5:
                            // Diagonal, tỵ hòa. Its heading is the only one without the word "là"
                            // before the label, so anything that splits headings on " là " will
                            // not split this one.
                            S = "Ngũ gặp Ngũ tỵ hòa\r\n" +
                                "- Nếu vượng: Thì đinh tài đều vượng, gia nghiệp phồn thịnh.\r\n" +
                                "- Nếu suy: Thì khó thoát hung sát hoành hành, dễ bị chứng bạch đới cấp tính. Nhẹ thì bị nhọt độc, nặng thì hao người.\r\n" +
                                "- Hướng tinh 5 - Vận tinh 5: Bệnh nan y và chết chóc."; ;

                            break;
                        case 6:
                            // Labelled sinh xuất, while (6, 5) is sinh nhập. The extra note is
                            // about Ngũ Lục with sơn.
                            S = "Ngũ gặp Lục là sinh xuất\r\n" +
                                "- Nếu vượng: Thì tiền tài tương đối khá giả, con cái hiếu thuận, nhưng chủ nhân không hưởng được.\r\n" +
                                "- Nếu suy: Thì chủ nhân mang bệnh, nhẹ thì đau đầu, đau xương, nặng thì thập tử nhất sinh, ra ngoài dễ bị thương tổn. Hoạn lộ gặp nhiều khó khăn, thậm chí có thể bị tổn thất.\r\n" +
                                "- Ngũ Lục đồng cung nếu có sơn thì vượng về người."; ;

                            break;
                        case 7:
                            // Labelled sinh xuất, while (7, 5) is sinh nhập. It ends with a Hướng
                            // tinh 5 - Vận tinh 7 line.
                            S = "Ngũ gặp Thất là sinh xuất\r\n" +
                                "- Nếu vượng: Thì giàu có sung túc, gia nghiệp hưng vượng.\r\n" +
                                "- Nếu suy: Thì tranh chấp thị phi, chuyện rắc rối xảy ra thường xuyên, hoặc vì tửu sắc mà phá hết gia sản, có khi gây nên tai họa dẫn tới tù tội. Thiếu nữ trong nhà thường đau ốm. Có người bị bệnh răng, miệng, họng, hoặc bị thương bởi búa rìu.\r\n" +
                                "- Ngũ Thất đồng cung nếu có sơn thì vượng về người.\r\n" +
                                "- Hướng tinh 5 - Vận tinh 7: Bệnh nan y."; ;

                            break;
                        case 8:
                            // Tỵ hòa, as is (8, 5). Neither has notes beyond the vượng and suy
                            // lines.
                            S = "Ngũ gặp Bát là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì giàu có, ruộng vườn mênh mông, con cái tốt lành gặp nhiều thuận lợi.\r\n" +
                                "- Nếu suy: Thì con trai nhỏ thường đau yếu, trung niên đau mỏi gân cốt. Khí vận của gia đạo suy giảm."; ;

                            break;
                        case 9:
                            // Labelled sinh nhập, while (9, 5) is sinh xuất. It ends with a Hướng
                            // tinh 5 - Vận tinh 9 line.
                            S = "Ngũ gặp Cửu là sinh nhập\r\n" +
                                "- Nếu vượng: Thì con cái thông minh, tài vận tốt.\r\n" +
                                "- Nếu suy: Thì sinh con ngu đần, người nhà thường mắc chứng đau mắt, đau đầu hay trong lòng buồn phiền. Gặp lúc Thái Tuế tới dễ mắc chứng bạch đới cấp tính.\r\n" +
                                "- Hướng tinh 5 - Vận tinh 9: Bệnh nan y."; ;

                            break;
                    }

                    break;
                case 6:
                    // Sixth group: headings begin "Lục gặp". Khach 6 and 7 are labelled tỵ hòa.
                    switch (khach)
                    {
                        case 1:
                            // Labelled sinh xuất. It carries both a plain "Hướng tinh 6 - Vận tinh
                            // 1" line and a "Sự kết hợp" block whose "+" lines repeat those in (1,
                            // 6).
                            S = "Lục gặp Nhất là sinh xuất\r\n" +
                                "- Nếu vượng: Thì quan vận thuận lợi, hanh thông, tiền của dồi dào, con cái học hành đỗ đạt.\r\n" +
                                "- Nếu suy: Thì quan lộc tuy không giảm nhưng người nhà thường mắc chứng đau đầu hoặc gặp tai nạn sông nước.\r\n" +
                                "- Hướng tinh 6 - Vận tinh 1: Vận may và sức khỏe tốt.\r\n" +
                                "- Sự kết hợp Hướng tinh 6 - Vận tinh 1 ở hướng cung:\r\n" +
                                "+ Hưng thịnh trên phương vị Chấn (đông) và Tốn (đông nam), tốt ở cung Khảm (bắc): Tạo ra sự nghiệp theo đuổi học hành thành công. Con cái trong nhà sẽ thông minh và tài giỏi.\r\n" +
                                "+ Xấu ở cung Ly (nam): Người chủ gia đình sẽ bị thương trong tai nạn. Con cái bất hiếu và con cháu có thể trở thành trộm cướp mang họa đến cho gia đình."; ;

                            break;
                        case 2:
                            // Labelled sinh nhập. Its last note quotes, inside a parenthesis, the
                            // Nhất Nhị, Tam Nhị and Bát Nhị sentence from (1, 2), (3, 2) and (8,
                            // 2).
                            S = "Lục gặp Nhị là sinh nhập\r\n" +
                                "- Nếu vượng: Thì phát lớn, nhà có nhiều vàng bạc ngọc quý, cuộc sống bình yên, xuất hiện người hành nghề y cứu đời.\r\n" +
                                "- Nếu suy: Thì tham lam vô độ, bủn xỉn, hoặc xuất gia đi tu, vợ chồng bất hòa chia cách. Người nhà thường mắc các chứng về đầu, xương, dạ dày, đường ruột.\r\n" +
                                "- Lục Nhị đồng cung nếu có thủy mà không có sơn thì chủ phát về tài lộc.\r\n" +
                                "- Lục Nhị đồng cung nếu có sơn thì chủ về sau khi cưới có con (Nói ra để phân biệt với: Nhất Nhị, Tam Nhị, hoặc Bát Nhị đồng cung, nếu có sơn thì đều chủ chưa cưới nhau đã có con)."; ;

                            break;
                        case 3:
                            // Labelled khắc xuất, the mirror of (3, 6). Only the vượng and suy
                            // lines follow.
                            S = "Lục gặp Tam là khắc xuất\r\n" +
                                "- Nếu vượng: Thì tài vận và quan vận đều hanh thông, quyền uy hơn người.\r\n" +
                                "- Nếu suy: Thì dễ gặp nạn binh đao, bị thương, cha con bất hòa, có tang tóc."; ;

                            break;
                        case 4:
                            // Labelled khắc xuất. It holds two notes on Lục Tứ, and the second is
                            // the literal shared with (4, 6).
                            S = "Lục gặp Tứ là khắc xuất\r\n" +
                                "- Nếu vượng: Thì giàu có, thành công trên thương trường, nhất là lãnh vực buôn bán đường xa, hoặc được làm quan võ.\r\n" +
                                "- Nếu suy: Thì khắc vợ hoặc bị khổ sai, có khi người vợ không chịu đựng nổi, phải bỏ nhà đi. Người nhà thường đau tay, đau đầu hoặc bị tệ liệt.\r\n" +
                                "- Lục Tứ đồng cung hoặc Tứ Lục đồng cung nếu có minh sơn tú thủy thì chủ xuất văn võ toàn tài.\r\n" +
                                "- Tứ Lục hoặc Lục Tứ đồng cung nếu có sơn tốt thủy đẹp thì chủ về xuất văn võ toàn tài, con cháu đời sau đều chủ vợ thứ sinh quý tử (Lục Tứ không phải là chính phối nếu có sơn đương lệnh thì chủ vượng về người cho nên ứng như vậy).\r\n" +
                                "- Hướng tinh 6 - Vận tinh 4: Tài năng và danh tiếng."; ;

                            break;
                        case 5:
                            // Labelled sinh nhập, while (5, 6) is sinh xuất. One note covers Lục
                            // Ngũ with thủy.
                            S = "Lục gặp Ngũ là sinh nhập\r\n" +
                                "- Nếu vượng: Thì tài vận và quan vận đều tốt nhưng có tiểu nhân ngầm hại.\r\n" +
                                "- Nếu suy: Thì bị tiểu nhân chống đối, làm hao tổn tinh thần hoặc mất chức. Chủ nhân nhiều bệnh tật, thường là bệnh đau đầu, tinh thần bất ổn có thể làm điều sai quấy.\r\n" +
                                "- Lục Ngũ đồng cung nếu có thủy thì phát tài lộc."; ;

                            break;
                        case 6:
                            // Diagonal, tỵ hòa. It ends with a Hướng tinh 6 - Vận tinh 6 line.
                            S = "Lục gặp Lục là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì quan vận thuận lợi, hanh thông, quyền chức cao.\r\n" +
                                "- Nếu suy: Thì gặp nhiều rắc rối, khó thoát thân, có khi phải ngầm di chuyển chỗ ở; hoặc bị hung đồ truy đuổi mà phải trốn chạy, của cải tổn thất, dễ bị tai nạn trên đường.\r\n" +
                                "- Lục đáo cung Kiền hoặc song Lục đồng cung thì rất tốt, chủ về tay nắm binh quyền.\r\n" +
                                "- Hướng tinh 6 - Vận tinh 6: Vận may và sức khỏe tốt."; ;

                            break;
                        case 7:
                            // Tỵ hòa, like (7, 6). The "Nếu Lục Thất đồng cung..." note and the
                            // "Bị cướp có vũ trang" line both reappear in (7, 6).
                            S = "Lục gặp Thất là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì làm văn quan hay võ chức đều có quyền lớn trong tay, tài lộc thuận lợi.\r\n" +
                                "- Nếu suy: Thì dễ bị thương vì đao kiếm, hoặc vì tranh chấp mà bị tổn thương. Nhà có thể bị trộm cướp, hoặc vì xích mích mà gặp rắc rối. Già trẻ đều không yên, thường mắc bệnh đau đầu, đau miệng đau họng.\r\n" +
                                "- Lục Thất hoặc Lục đáo cung Đoài thì chủ tay nắm binh quyền.\r\n" +
                                "- Nếu Lục Thất đồng cung hoặc Thất đáo cung Kiền thì chủ về tay nắm binh quyền, hoặc nổi tiếng về hình pháp.\r\n" +
                                "- Hướng tinh 6 - Vận tinh 7: Bị cướp có vũ trang dẫn đến thương tật."; ;

                            break;
                        case 8:
                            // Labelled sinh nhập. Its "Lục Bát hoặc Bát Lục" note is repeated word
                            // for word in (8, 6).
                            S = "Lục gặp Bát là sinh nhập\r\n" +
                                "- Nếu vượng: Thì có văn chức, võ quyền, công danh và bổng lộc đều có, con cháu được thừa hưởng gia nghiệp hưng thịnh.\r\n" +
                                "- Nếu suy: Thì tuy quan lộc không giảm nhưng người nhà phần nhiều mắc bệnh đau đầu, đau xương.\r\n" +
                                "- Lục Bát hoặc Bát Lục đồng cung nếu có sơn tốt thủy đẹp thì chủ xuất văn võ toàn tài; Lục đáo cung Cấn cũng vậy.\r\n" +
                                "- Hướng tinh 6 - Vận tinh 8: Thành công về học hành hay nghệ thuật."; ;

                            break;
                        case 9:
                            // Labelled khắc nhập, while (9, 6) is khắc xuất. One note follows the
                            // suy line.
                            S = "Lục gặp Cửu là khắc nhập\r\n" +
                                "- Nếu vượng: Thì hỏa chiếu thiên môn nên đinh tài đều vượng, chủ nhân quyền cao chức trọng lại sống thọ. Người nhà xuất hiện võ tướng tài ba.\r\n" +
                                "- Nếu suy: Thì hỏa đốt thiên môn, người nhà sinh con bất hiếu. Con cháu dòng trưởng sa sút gặp hỏa khắc kim thì dễ bị bệnh thổ huyết. Hỏa thiêu đốt thiên môn nên trong nhà dễ sinh nghịch tử; hỏa thịnh thì dễ gặp tai ương.\r\n" +
                                "- Lục Cửu đồng cung nếu có sơn mà không có thủy thì chủ quý hiển sống thọ, vợ thứ sinh con trai."; ;

                            break;
                    }

                    break;
                case 7:
                    // Seventh group: headings begin "Thất gặp". Khach 6 and 7 are labelled tỵ hòa.
                    switch (khach)
                    {
                        case 1:
                            // Labelled sinh xuất, the mirror of (1, 7). Its text has four lines
                            // after joining.
                            S = "Thất gặp Nhất là sinh xuất\r\n" +
                                "- Nếu vượng: Thì võ chức thăng tiến, con cái đào hoa.\r\n" +
                                "- Nếu suy: Thì thủy kim đều lạnh nên con cháu ham mê tửu sắc, tiêu phá tiền của hoặc vong ơn bội nghĩa.\r\n" +
                                "Gặp lúc Thái Tuế bay tới thì có điều nọ tiếng kia, hoặc bị cướp, bị bệnh ở bụng dưới, thổ huyết, thương tật, hay bị tù đày mà phá sản."; ;

                            break;
                        case 2:
                            // Labelled sinh nhập. Its "Sự kết hợp" block is the same text as in
                            // (2, 7), placed under the header "Hướng tinh 7 - Vận tinh 2".
                            S = "Thất gặp Nhị là sinh nhập\r\n" +
                                "- Nếu vượng: Thì tài sản ruộng vườn thêm nhiều, thăng quan tiến chức, phụ nhân sang quý. Nếu gặp được số Nhị Thất bát quái tiên thiên thì trong nhà luôn có đèn chiếu sáng, hưng vượng nhộn nhịp.\r\n" +
                                "- Nếu suy: Thì dễ gặp hỏa hoạn, phụ nữ trong nhà bất hòa, người nhà dễ bị ngộ độc thức ăn, có bệnh về răng miệng hay kiết lỵ.\r\n" +
                                "- Thất Nhị đồng cung nếu có thủy mà không sơn thì chủ phát tài lộc.\r\n" +
                                "- Hướng tinh 7 - Vận tinh 2: Hỏa hoạn do tự nhiên gây ra.\r\n" +
                                "- Sự kết hợp Hướng tinh 7 - Vận tinh 2 ở hướng cung:\r\n" +
                                "+ Phát triển ở cung Khôn (tây nam) và Cấn (đông bắc), tốt ở cung Ly (nam): Tạo ra thành công về tài chính, nhưng có thể chứa đựng các yếu tố liên kết xấu.\r\n" +
                                "+ Xấu ở cung Càn (tây bắc) và Đoài (tây): Dẫn đến chết trẻ, bệnh tật hay tai nạn."; ;

                            break;
                        case 3:
                            // Labelled khắc xuất. Its second note is the Tam Thất/Thất Tam
                            // sentence also found in (3, 7).
                            S = "Thất gặp Tam là khắc xuất\r\n" +
                                "- Nếu vượng: Thì làm văn thần võ tướng, quyền cao chức trọng, trong nhà xuất hiện người có tài văn thao võ lược, bốn phương kính phục, con cháu giỏi giang hơn người.\r\n" +
                                "- Nếu suy: Thì đối xử thô bạo với mọi người, con cái hống hách lộng hành. Gia đạo bị xuyên tâm sát dễ gặp binh đao, trộm cướp. Trong nhà cãi cọ, kiện cáo lẫn nhau; gia đình bất hòa, con cái ly tán. Người nhà dễ mắc bệnh thổ huyết, bị thương tật hoặc quan tai.\r\n" +
                                "- Thất Tam đồng cung nếu có thủy mà không có sơn thì chủ tay nắm binh quyền.\r\n" +
                                "- Tam Thất đồng cung nếu có thủy mà không có sơn, Thất Tam đồng cung nếu có sơn mà không có thủy cũng đều chủ văn võ toàn quyền.\r\n" +
                                "- Hướng tinh 7 - Vận tinh 3: Bệnh tật liên quan đến lo âu và phiền muộn. Cũng có thể trở thành nạn nhân trong sự nghiệp chính trị."; ;

                            break;
                        case 4:
                            // Labelled khắc xuất, the mirror of (4, 7). It has no notes beyond the
                            // vượng and suy lines.
                            S = "Thất gặp Tứ là khắc xuất\r\n" +
                                "- Nếu vượng: Thì phụ nhân sang cả quyền thế, quan lộc đều có, đồng thời gặp vận đào hoa.\r\n" +
                                "- Nếu suy: Thì phụ nữ làm chủ nhân, gặp kiếp đào hoa nên nam nữ ham dâm, trong nhà bất hòa, mẹ chồng nàng dâu không hòa thuận. Dễ bị bệnh thổ huyết hoặc chết yểu."; ;

                            break;
                        case 5:
                            // Labelled sinh nhập, the mirror of (5, 7). One note covers Thất Ngũ
                            // with thủy.
                            S = "Thất gặp Ngũ là sinh nhập\r\n" +
                                "- Nếu vượng: Thì giàu có, ruộng vườn của cải đại phát.\r\n" +
                                "- Nếu suy: Thì có bệnh ở miệng, ung nhọt. Thường tranh chấp nên dễ bị kiện tụng hoặc gặp rắc rối vì đào hoa.\r\n" +
                                "- Thất Ngũ đồng cung nếu có thủy thì phát tài."; ;

                            break;
                        case 6:
                            // Tỵ hòa, matching (6, 7). Its two extra lines are the same literals
                            // as in that entry, with the Hướng tinh numbers swapped.
                            S = "Thất gặp Lục là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì văn võ toàn tài, quan lộc đều có.\r\n" +
                                "- Nếu suy: Thì có tranh chấp ở chốn quan trường, gia đạo bất hòa, dễ bị thương tật vì đao kiếm hoặc tai nạn xe cộ. Dễ bị bệnh tật ở miệng, đau đầu, viêm nhọt.\r\n" +
                                "- Nếu Lục Thất đồng cung hoặc Thất đáo cung Kiền thì chủ về tay nắm binh quyền, hoặc nổi tiếng về hình pháp.\r\n" +
                                "- Hướng tinh 7 - Vận tinh 6: Bị cướp có vũ trang dẫn đến thương tật."; ;

                            break;
                        case 7:
                            // Diagonal, tỵ hòa. It has no extra notes.
                            S = "Thất gặp Thất là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì của cải và quyền bính đều được quý nhân phù trợ nhưng kiếm tiền bất nghĩa.\r\n" +
                                "- Nếu suy: Thì dễ gặp trộm cướp hoặc hỏa hoạn; thường hay bị tranh chấp. Trai gái vì ham mê tửu sắc nên dễ bị quan tai."; ;
                            break;
                        case 8:
                            // Labelled sinh nhập, while (8, 7) is sinh xuất. One note covers Thất
                            // reaching cung Cấn.
                            S = "Thất gặp Bát là sinh nhập\r\n" +
                                "- Nếu vượng: Thì thăng quan tiến chức liên tiếp, tài vận hanh thông, trở nên giàu có, gia đình hòa thuận, con cháu khỏe mạnh và phát triển thuận lợi.\r\n" +
                                "- Nếu suy: Thì tiền tài tổn thất, ra đi nhanh chóng. Dễ bị tật ở miệng hoặc con nhỏ lắm bệnh tật.\r\n" +
                                "- Thất đáo cung Cấn nếu có thủy thì phát tài lộc nếu có sơn thì vượng về người."; ;
                            break;
                        case 9:
                            // Labelled khắc nhập, with khắc xuất on (9, 7). It has seven lines,
                            // several naming other values such as Nhất Bạch and Nhị Hắc.
                            S = "Thất gặp Cửu là khắc nhập\r\n" +
                                "- Nếu vượng: Thì hỏa chiếu sảnh đường, gia đạo hưng vượng.\r\n" +
                                "- Nếu suy: Thì dễ gặp hỏa hoạn.\r\n" +
                                "- Phương vị Thất Cửu nếu có Nhất Bạch bay đến thì dễ gặp hỏa tai.\r\n" +
                                "- Nếu phương vị Thất Cửu là ở hướng mà động thì gặp hỏa hoạn.\r\n" +
                                "- Thất Cửu ở phương vị suy gặp Nhị Hắc thì hung sát càng nặng, dù không động cũng gây nên hỏa hoạn. Nếu Loan Đầu bên ngoài có miếu màu đỏ thì khó tránh khỏi hỏa tai.\r\n" +
                                "- Hướng tinh 7 - Vận tinh 9: Hỏa hoạn do con người gây ra.";
                            break;
                    }

                    break;
                case 8:
                    // Eighth group: headings begin "Bát gặp". Khach 2, 5 and 8 are labelled tỵ
                    // hòa.
                    switch (khach)
                    {
                        case 1:
                            // Labelled khắc xuất, the mirror of (1, 8). It ends with a Hướng tinh
                            // 8 - Vận tinh 1 line.
                            S = "Bát gặp Nhất là khắc xuất\r\n" +
                                "- Nếu vượng: Thì đại lợi về văn chương học hành, văn chức thăng tiến, đặc biệt thuận lợi về kinh doanh địa sản.\r\n" +
                                "- Nếu suy: Thì dễ mắc bệnh thiếu máu, bệnh về tai; anh em trong nhà bất hòa, bạn bè phản bội, hoặc phụ nữ không sinh đẻ, trẻ con chết đuối.\r\n" +
                                "- Hướng tinh 8 - Vận tinh 1: Vận may và sức khỏe tốt.";
                            break;
                        case 2:
                            // Tỵ hòa, like (2, 8). Its parenthetical note is a literal copy of the
                            // one in (3, 2).
                            S = "Bát gặp Nhị là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì giàu có nhờ địa sản.\r\n" +
                                "- Nếu suy: Thì dễ mắc bệnh đau dạ dày, đường ruột, hoặc bị chó cắn. Nếu Loan Đầu bên ngoài có dải núi chạy đi thì có thể xa rời quê hương đất tổ, xuất gia làm tăng ni hoặc chết ở đất khách quê người.\r\n" +
                                "- Bát Nhị đồng cung nếu có thủy mà không có sơn thì phát tài, gặp Cửu sinh thổ thì rất phát.\r\n" +
                                "- Bát thủy đáo cung Khôn cũng vậy Nhị Bát đồng cung nếu có sơn mà không có thủy thì vượng về người; gặp Cửu thì rất phát, Bát đáo cung Khôn cũng vậy.\r\n" +
                                "- Nhất Nhị, Tam Nhị, hoặc Bát Nhị đồng cung, nếu có sơn thì đều chủ chưa cưới nhau đã có con. (Theo phái Huyền Không, các trường hợp Nhất Cửu, Nhị Lục, Tam Tứ, hoặc Thất Bát đồng cung là chính phối. Còn các trường hợp Nhất Nhị, Tam Nhị, hoặc Bát Nhị đồng cung thì không phải chính phối, nếu có sơn đương lệnh thì chủ vượng về người cho nên mới ứng như vậy).\r\n" +
                                "- Hướng tinh 8 - Vận tinh 2: Lại ở hướng tây bắc thì đại phú.";
                            break;
                        case 3:
                            // Labelled khắc nhập. Its "Sự kết hợp" block repeats the one in (3, 8)
                            // under the header "Hướng tinh 8 - Vận tinh 3".
                            S = "Bát gặp Tam là khắc nhập\r\n" +
                                "- Nếu vượng: Thì địa sản (nhà cửa, ruộng vườn) dồi dào, quyền lực tăng tiến lên đột ngột, nhờ được số của tiên thiên bát quái nên việc hợp tác rất tốt.\r\n" +
                                "- Nếu suy: Thì của cải thất thoát, chức quyền giảm sút. Trong nhà có người bị thương nhẹ ở tay chân hoặc có bệnh gan, dạ dày.\r\n" +
                                "- Bát Tam đồng cung nếu có sơn mà không có thủy thì chủ xuất văn tài nhiều con cháu.\r\n" +
                                "- Hướng tinh 8 - Vận tinh 3: Con cái không được khỏe mạnh.\r\n" +
                                "- Sự kết hợp Hướng tinh 8 - Vận tinh 3 ở hướng cung:\r\n" +
                                "+ Phát triển ở cung Ly (nam), tốt ở cung Chấn (đông) và Tốn (đông nam): Mang ý nghĩa thành đạt về chính trị hay có con cháu hiếu thảo.\r\n" +
                                "+ Xấu ở cung Khôn (tây nam): Dẫn đến tự sát. Con cái chết yểu."; ;
                            break;
                        case 4:
                            // Labelled khắc nhập, the mirror of (4, 8). One note covers Bát Tứ
                            // with sơn but no thủy.
                            S = "Bát gặp Tứ là khắc nhập\r\n" +
                                "- Nếu vượng: Thì vợ nắm quyền, giàu có về ruộng vườn và nhà cửa.\r\n" +
                                "- Nếu suy: Thì có tổn thương nhỏ, vợ lấn quyền chồng, gia đạo bất hòa. Ra ngoài dễ gặp tai nạn xe thuyền, hoặc làm ẩn sĩ ở chốn núi rừng.\r\n" +
                                "- Bát Tứ đồng cung nếu có sơn mà không có thủy thì chủ có văn tài sống lâu, vợ thứ sinh quý tử.";
                            break;
                        case 5:
                            // Tỵ hòa, like (5, 8). It has only the heading and two lines.
                            S = "Bát gặp Ngũ là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì tài lộc phát đạt, vận thế hanh thông.\r\n" +
                                "- Nếu suy: Thì hao tài tổn sức, dễ bị bệnh nhẹ, vận thế trở ngại. Dễ mắc bệnh đau bao tử, đường ruột hoặc ngộ độc thức ăn.";
                            break;
                        case 6:
                            // Labelled sinh xuất. Its second note is the Lục Bát/Bát Lục sentence
                            // shared with (6, 8).
                            S = "Bát gặp Lục là sinh xuất\r\n" +
                                "- Nếu vượng: Thì dễ trở thành quan văn, nhiều quyền thế, phú quý và phúc đức tăng cao.\r\n" +
                                "- Nếu suy: Thì vẫn giàu sang nhưng cha con bất hòa; dễ mắc bệnh đau đầu, nhức xương.\r\n" +
                                "- Bát Lục đồng cung thì thăng quan tiến chức.\r\n" +
                                "- Lục Bát hoặc Bát Lục đồng cung nếu có sơn tốt thủy đẹp thì chủ xuất văn võ toàn tài; Lục đáo cung Cấn cũng vậy.\r\n" +
                                "- Hướng tinh 8 - Vận tinh 6: Thành công về binh nghiệp hay kinh doanh."; ;
                            break;
                        case 7:
                            // Labelled sinh xuất, the mirror of (7, 8). One note covers Bát Thất
                            // with sơn.
                            S = "Bát gặp Thất là sinh xuất\r\n" +
                                "- Nếu vượng: Thì văn chức võ quyền đều có tài lộc sung túc, vợ chồng hòa thuận, con cái an khang.\r\n" +
                                "- Nếu suy: Thì tài sản dễ tiêu tán, vợ chồng mâu thuẫn bất hòa, con cháu tổn thất.\r\n" +
                                "- Bát Thất đồng cung nếu có sơn thì chủ vợ chính sinh quý tử và phát danh lợi.";
                            break;
                        case 8:
                            // Diagonal, tỵ hòa. It has three notes on double Bát and Bát reaching
                            // cung Cấn.
                            S = "Bát gặp Bát là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì có lợi về văn chương, học hành; phát về ruộng vườn, nhà cửa; giàu sang phú quý đều có, sự nghiệp hưng vượng.\r\n" +
                                "- Nếu suy: Thì sự nghiệp suy tàn, của cải thất tán. Thường mắc bệnh nhức xương đau vai.\r\n" +
                                "- Song Bát đồng cung nếu có sơn có thủy thì tài lộc nhân đinh đều vượng, và phát quý hiển về văn nghiệp.\r\n" +
                                "- Bát thủy đáo cung Cấn thì phát tài lộc, quý hiển về văn nghiệp.\r\n" +
                                "- Bát sơn đáo cung Cấn chủ vượng về người và quý hiển về văn nghiệp.\r\n" +
                                "- Hướng tinh 8 - Vận tinh 8: Vận may và sức khỏe tốt."; ;
                            break;
                        case 9:
                            // Labelled sinh nhập, while (9, 8) is sinh xuất. It has seven lines,
                            // ending with a Hướng tinh 8 - Vận tinh 9 line.
                            S = "Bát gặp Cửu là sinh nhập\r\n" +
                                "- Nếu vượng: Thì tin vui đến dồn dập, giàu có không ai sánh kịp, có địa vị trong triều đình.\r\n" +
                                "- Nếu suy: Thì mắt mũi lắm tật bệnh, bụng nhiệt, đại tiện ra máu, hoặc bị hỏa hoạn.\r\n" +
                                "- Bát Cửu đồng cung nếu có thủy thì phát tài lộc, nhiều chuyện mừng; Bát thủy đáo cung Ly cũng vậy.\r\n" +
                                "- Bát Cửu đồng cung nếu có sơn cũng chủ vợ thứ sinh con trai. Lệnh tinh của sơn nếu nát vụn hoặc thấp bé, lệnh tinh của hướng nếu cao ngút đều chủ tổn hại về mắt.\r\n" +
                                "- Bát sơn đáo cung Ly (cũng giống Cửu Bát đồng cung) nếu có sơn thì vượng về người và quý hiển về văn nghiệp.\r\n" +
                                "- Hướng tinh 8 - Vận tinh 9: Có được tiếng tăm."; ;
                            break;
                    }

                    break;
                case 9:
                    // Ninth group: headings begin "Cửu gặp". Only khach 9 is labelled tỵ hòa here.
                    switch (khach)
                    {
                        case 1:
                            // Labelled khắc nhập, the mirror of (1, 9). There are no notes after
                            // the suy line.
                            S = "Cửu gặp Nhất là khắc nhập\r\n" +
                                "- Nếu vượng: Thì trong nhà có nhiều việc vui mừng, Âm Dương chính phối, thủy hỏa có đủ, vợ sinh nhiều con trai, giàu sang đến đột ngột.\r\n" +
                                "- Nếu suy: Thì con cháu dòng giữa lụn bại, có bệnh ở mắt và tai. Nếu kèm sao Thất Xích bay đến e rằng có hỏa tai.";
                            break;
                        case 2:
                            // Labelled sinh xuất, the mirror of (2, 9). It ends with a Hướng tinh
                            // 9 - Vận tinh 2 line.
                            S = "Cửu gặp Nhị là sinh xuất\r\n" +
                                "- Nếu vượng: Thì giàu có về ruộng vườn nhà cửa, mẫu thân quản lý gia sản.\r\n" +
                                "- Nếu suy: Thì sinh con đần độn, trang viên bị hỏa hoạn, dạ dày nóng nên đại tiện ra máu, dễ có bệnh đường ruột hoặc bệnh mắt.\r\n" +
                                "- Cửu Nhị đồng cung nếu có sơn thì vượng về người.\r\n" +
                                "- Hướng tinh 9 - Vận tinh 2: Gặp nhiều trở ngại trên con đường kinh doanh.";
                            break;
                        case 3:
                            // Labelled sinh nhập, the mirror of (3, 9). One note covers Cửu Tam
                            // with thủy.
                            S = "Cửu gặp Tam là sinh nhập\r\n" +
                                "- Nếu vượng: Thì đèn luôn rực sáng sảnh đường, quyền cao chức trọng, uy chấn bốn phương, con cháu thông minh đắc chí.\r\n" +
                                "- Nếu suy: Thì e rằng có kiếp nạn vì dâm loạn, có hỏa hoạn. Đàn ông hung ác, bại hoại thanh danh. Người nhà dễ bị bệnh mắt, hoặc bị thương tật ở chân.\r\n" +
                                "- Cửu Tam đồng cung nếu có thủy mà không có sơn thì chủ phát tài lộc; Cửu thủy đáo cung Chấn cũng vậy."; ;
                            break;
                        case 4:
                            // Labelled sinh nhập. Its "Sự kết hợp" block is the same text as in
                            // (4, 9), under the header "Hướng tinh 9 - Vận tinh 4".
                            S = "Cửu gặp Tứ là sinh nhập\r\n" +
                                "- Nếu vượng: Thì sảnh đường rực sáng, chồng vẻ vang danh tiếng, vợ sang quý đẹp đẽ, con cháu thông minh, tài văn chương nổi bật, có nhiều hoạnh tài, tin mừng đến dồn dập.\r\n" +
                                "- Nếu suy: Thì nam nữ dâm loạn, danh tàn thân bại, sự nghiệp tiêu tan, thường bị bệnh mắt hay lưng eo. Con cháu hoang đàng bừa bãi.\r\n" +
                                "- Cửu Tứ đồng cung nếu có thủy mà không có sơn thì chủ phát tài lộc.\r\n" +
                                "- Cửu Tứ đồng cung nếu có sơn mà không có thủy thì chủ về sinh người tài giỏi.\r\n" +
                                "- Sự kết hợp Hướng tinh 9 - Vận tinh 4 ở hướng cung:\r\n" +
                                "+ Phát triển ở cung Khảm, tốt ở cung Đoài (tây) và Càn (tây bắc): Sản sinh ra sự thành công lớn về kinh doanh bằng con đường chân chính.\r\n" +
                                "+ Xấu ở cung Chấn (đông): Dẫn đến bị thương hay chết trong chiến tranh. Con cái trở nên mồ côi."; ;
                            break;
                        case 5:
                            // Labelled sinh xuất, the mirror of (5, 9). It includes a Loan Đầu
                            // note and a Hướng tinh 9 - Vận tinh 5 line.
                            S = "Cửu gặp Ngũ là sinh xuất\r\n" +
                                "- Nếu vượng: Thì giàu có về địa sản.\r\n" +
                                "- Nếu suy: Thì sinh con đần độn, con có tổn thương về mắt.\r\n" +
                                "- Nếu Loan Đầu bên ngoài có ngọn núi trọc vì bị tàn phá thì con cháu thi cử khó đỗ đạt; trong nhà có người mắt bị tật hay mù lòa, hoặc vì sắc dục mà mắc bệnh giang mai, nhọt độc.\r\n" +
                                "- Hướng tinh 9 - Vận tinh 5: Tai nạn dẫn đến thương tật, tử vong."; ;
                            break;
                        case 6:
                            // Labelled khắc xuất, the mirror of (6, 9). It ends with a Hướng tinh
                            // 9 - Vận tinh 6 line.
                            S = "Cửu gặp Lục là khắc xuất\r\n" +
                                "- Nếu vượng: Thì văn chương hiển đạt. Thất Bát Cửu liền nhau là ứng nghiệm tám đời đều có tài văn chương. Chủ nhân khỏe mạnh sống lâu, gia đạo an khang.\r\n" +
                                "- Nếu suy: Thì lửa thiêu đốt thiên môn, trong nhà sinh ra nghịch tử, hoặc con cháu bỏ nhà ra đi. Hỏa khắc kim (phế thuộc kim) nên dễ bị thổ huyết, hoặc bệnh lao.\r\n" +
                                "- Hướng tinh 9 - Vận tinh 6: Bệnh tật, đặc biệt người cao tuổi nhất có nguy cơ cao."; ;
                            break;
                        case 7:
                            // Labelled khắc xuất, the mirror of (7, 9). One note ties Cửu Thất to
                            // hỏa hoạn and quan tai.
                            S = "Cửu gặp Thất là khắc xuất\r\n" +
                                "- Nếu vượng: Thì nam nữ thông minh lanh lợi, tiền của hoạnh tài đến tay. \r\n" +
                                "- Nếu suy: Thì nam nữ nghiện ngập; vì ham mê tửu sắc hoặc bị hỏa hoạn mà tài sản tiêu tan, nhà có người mắc bệnh lao.\r\n" +
                                "- Cửu Thất là hỏa của tiên thiên và hậu thiên bát quái, cho nên chủ về hỏa hoạn và cũng là quan tai.\r\n" +
                                "- Hướng tinh 9 - Vận tinh 7: Khó khăn rắc rối liên quan đến sự nghiệp chính trị."; ;
                            break;
                        case 8:
                            // Labelled sinh xuất, the mirror of (8, 9). Its note on Cửu Bát with
                            // sơn matches the (8, 9) note on Bát sơn reaching cung Ly.
                            S = "Cửu gặp Bát là sinh xuất\r\n" +
                                "- Nếu vượng: Thì giàu có về ruộng vườn nhà cửa, văn chức thăng tiến, tin mừng đến dồn dập.\r\n" +
                                "- Nếu suy: Thì hỏa viêm thổ táo, sinh con ngu đần. Nhà có người bị tật mắt hoặc mắc bệnh đau bao tử.\r\n" +
                                "- Cửu Bát đồng cung nếu có sơn thì vượng về người và quý hiển về văn nghiệp, Bát sơn đáo cung Ly cũng vậy.\r\n" +
                                "- Hướng tinh 9 - Vận tinh 8: Gia đình gặp nhiều vận may."; ;
                            break;
                        case 9:
                            // Diagonal, tỵ hòa, and the last of the 81 entries. Like (5, 5), it
                            // has no notes beyond the vượng and suy lines.
                            S = "Cửu gặp Cửu là tỵ hòa\r\n" +
                                "- Nếu vượng: Thì tài văn chương hiển hách, nổi tiếng khắp nơi, gia cảnh rực rỡ, đinh tài phát đột ngột.\r\n" +
                                "- Nếu suy: Thì sinh nhiều con gái, nam nữ hiếu sắc. Trong nhà có người bị tật ở mắt hoặc mù lòa. Trong nhà dễ có người bị bệnh bạch đới cấp tính.";
                            break;
                    }
                    // Ends the chu 9 section, which C# requires even for the final section of the
                    // switch.
                    break;
            }

            // Returns the chosen literal, or string.Empty when either argument is outside 1 to 9.
            // Callers should test for an empty result, not for null.
            return S;
        }
    }
}
