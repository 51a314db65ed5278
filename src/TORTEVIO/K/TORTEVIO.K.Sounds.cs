namespace TORTEVIO.K {
    using System;
    using UnityEngine;
    using System.Collections.Generic;
    using UObject = UnityEngine.Object;
#if UNITY_EDITOR
#endif

    //! 다이얼로그 사운드 사운드 원본 이름
    /*! 다이얼로그 사운드를 할당하는 Audio Source 의 객체 명들을 모은 Class
        사운드 원본 이름을 객체로 삼은 이유는 사운드 원본 객체가 인덱스가 배정되어 있지 않기 때문 */
    public class DorothyRSounds {
        public enum E {
            None = -1,
            guardian_1300001,
            guardian_1300002,
            guardian_1300003,
            guardian_1300004,
            guardian_1300005,
            guardian_1301001,
            guardian_1301002,
            guardian_1301003,
            guardian_1301011,
            guardian_1301012,
            guardian_1301013,
            guardian_1302001,
            guardian_1303001,
            guardian_1303002,
            guardian_1303003,
            guardian_1303004,
            guardian_1303005,
            guardian_1304001,
            guardian_1305000,
            guardian_1305001,
            guardian_1305002,
            guardian_1305003,
            guardian_1305004,
            guardian_1305005,
            guardian_1305006,
            guardian_1305007,
            guardian_1305008,
            guardian_1305009,
            guardian_1305010,
            guardian_1306003,
            guardian_1306004,
            guardian_1306005,
            guardian_1306006,
            guardian_1306007,
            guardian_1307000,
            guardian_1307001,
            guardian_1307002,
            guardian_1307003,
            guardian_1307004,
        }
        public const int Begin = (int)E.guardian_1300001;
        public const int End = (int)E.guardian_1307004 + 1;
        public static E GetByHash32(Int32 hash) {
            if(hash == 2099856149) {
                return E.guardian_1300002;
            } else if(hash == 668200580) {
                return E.guardian_1300003;
            } else if(hash == 2099856738) {
                return E.guardian_1300005;
            } else if(hash == 192155623) {
                return E.guardian_1301001;
            } else if(hash == 1623811781) {
                return E.guardian_1301003;
            } else if(hash == 1146631543) {
                return E.guardian_1301012;
            } else if(hash == 1147766824) {
                return E.guardian_1302001;
            } else if(hash == 2103378025) {
                return E.guardian_1303001;
            } else if(hash == 671722456) {
                return E.guardian_1303002;
            } else if(hash == 2103378614) {
                return E.guardian_1303004;
            } else if(hash == 671723045) {
                return E.guardian_1303005;
            } else if(hash == 1151288700) {
                return E.guardian_1305000;
            } else if(hash == 1151289289) {
                return E.guardian_1305003;
            } else if(hash == 1151289878) {
                return E.guardian_1305006;
            } else if(hash == 1151290467) {
                return E.guardian_1305009;
            } else if(hash == 2106900490) {
                return E.guardian_1306003;
            } else if(hash == 675244921) {
                return E.guardian_1306004;
            } else if(hash == 2106901079) {
                return E.guardian_1306006;
            } else if(hash == 675245510) {
                return E.guardian_1306007;
            } else if(hash == 1630855533) {
                return E.guardian_1307001;
            } else if(hash == 199199964) {
                return E.guardian_1307002;
            } else if(hash == 1630856122) {
                return E.guardian_1307004;
            } else if(hash == -1716680184) {
                return E.guardian_1301011;
            } else if(hash == -1712022438) {
                return E.guardian_1305002;
            } else if(hash == -1712021849) {
                return E.guardian_1305005;
            } else if(hash == -1712021260) {
                return E.guardian_1305008;
            } else if(hash == -1239499946) {
                return E.guardian_1301002;
            } else if(hash == -1235978070) {
                return E.guardian_1304001;
            } else if(hash == -1232456194) {
                return E.guardian_1307000;
            } else if(hash == -1232455605) {
                return E.guardian_1307003;
            } else if(hash == -763455578) {
                return E.guardian_1300001;
            } else if(hash == -763454989) {
                return E.guardian_1300004;
            } else if(hash == -759933113) {
                return E.guardian_1303003;
            } else if(hash == -757547107) {
                return E.guardian_1305010;
            } else if(hash == -756410648) {
                return E.guardian_1306005;
            } else if(hash == -285024026) {
                return E.guardian_1301013;
            } else if(hash == -280366869) {
                return E.guardian_1305001;
            } else if(hash == -280366280) {
                return E.guardian_1305004;
            } else if(hash == -280365691) {
                return E.guardian_1305007;
            } else {
                return E.None;
            }
        }
        static Dictionary<string, int> tableByName;
        public static E GetByName(string name) {
            if(name == null) {
                return E.None;
            }
            if(tableByName == null) {
                tableByName = new Dictionary<string, int>(End) {
                    { "guardian_1300001", 0 },
                    { "guardian_1300002", 1 },
                    { "guardian_1300003", 2 },
                    { "guardian_1300004", 3 },
                    { "guardian_1300005", 4 },
                    { "guardian_1301001", 5 },
                    { "guardian_1301002", 6 },
                    { "guardian_1301003", 7 },
                    { "guardian_1301011", 8 },
                    { "guardian_1301012", 9 },
                    { "guardian_1301013", 10 },
                    { "guardian_1302001", 11 },
                    { "guardian_1303001", 12 },
                    { "guardian_1303002", 13 },
                    { "guardian_1303003", 14 },
                    { "guardian_1303004", 15 },
                    { "guardian_1303005", 16 },
                    { "guardian_1304001", 17 },
                    { "guardian_1305000", 18 },
                    { "guardian_1305001", 19 },
                    { "guardian_1305002", 20 },
                    { "guardian_1305003", 21 },
                    { "guardian_1305004", 22 },
                    { "guardian_1305005", 23 },
                    { "guardian_1305006", 24 },
                    { "guardian_1305007", 25 },
                    { "guardian_1305008", 26 },
                    { "guardian_1305009", 27 },
                    { "guardian_1305010", 28 },
                    { "guardian_1306003", 29 },
                    { "guardian_1306004", 30 },
                    { "guardian_1306005", 31 },
                    { "guardian_1306006", 32 },
                    { "guardian_1306007", 33 },
                    { "guardian_1307000", 34 },
                    { "guardian_1307001", 35 },
                    { "guardian_1307002", 36 },
                    { "guardian_1307003", 37 },
                    { "guardian_1307004", 38 },
                };
            }
            if(tableByName.TryGetValue(name, out int index)) {
                switch(index) {
                case End: return E.None;
                case 0: return E.guardian_1300001;
                case 1: return E.guardian_1300002;
                case 2: return E.guardian_1300003;
                case 3: return E.guardian_1300004;
                case 4: return E.guardian_1300005;
                case 5: return E.guardian_1301001;
                case 6: return E.guardian_1301002;
                case 7: return E.guardian_1301003;
                case 8: return E.guardian_1301011;
                case 9: return E.guardian_1301012;
                case 10: return E.guardian_1301013;
                case 11: return E.guardian_1302001;
                case 12: return E.guardian_1303001;
                case 13: return E.guardian_1303002;
                case 14: return E.guardian_1303003;
                case 15: return E.guardian_1303004;
                case 16: return E.guardian_1303005;
                case 17: return E.guardian_1304001;
                case 18: return E.guardian_1305000;
                case 19: return E.guardian_1305001;
                case 20: return E.guardian_1305002;
                case 21: return E.guardian_1305003;
                case 22: return E.guardian_1305004;
                case 23: return E.guardian_1305005;
                case 24: return E.guardian_1305006;
                case 25: return E.guardian_1305007;
                case 26: return E.guardian_1305008;
                case 27: return E.guardian_1305009;
                case 28: return E.guardian_1305010;
                case 29: return E.guardian_1306003;
                case 30: return E.guardian_1306004;
                case 31: return E.guardian_1306005;
                case 32: return E.guardian_1306006;
                case 33: return E.guardian_1306007;
                case 34: return E.guardian_1307000;
                case 35: return E.guardian_1307001;
                case 36: return E.guardian_1307002;
                case 37: return E.guardian_1307003;
                case 38: return E.guardian_1307004;
                }
            }
            return E.None;
        }
        public static readonly E[] Kinds = {
            E.guardian_1300001,
            E.guardian_1300002,
            E.guardian_1300003,
            E.guardian_1300004,
            E.guardian_1300005,
            E.guardian_1301001,
            E.guardian_1301002,
            E.guardian_1301003,
            E.guardian_1301011,
            E.guardian_1301012,
            E.guardian_1301013,
            E.guardian_1302001,
            E.guardian_1303001,
            E.guardian_1303002,
            E.guardian_1303003,
            E.guardian_1303004,
            E.guardian_1303005,
            E.guardian_1304001,
            E.guardian_1305000,
            E.guardian_1305001,
            E.guardian_1305002,
            E.guardian_1305003,
            E.guardian_1305004,
            E.guardian_1305005,
            E.guardian_1305006,
            E.guardian_1305007,
            E.guardian_1305008,
            E.guardian_1305009,
            E.guardian_1305010,
            E.guardian_1306003,
            E.guardian_1306004,
            E.guardian_1306005,
            E.guardian_1306006,
            E.guardian_1306007,
            E.guardian_1307000,
            E.guardian_1307001,
            E.guardian_1307002,
            E.guardian_1307003,
            E.guardian_1307004,
        };
        public static int ToIndex(E e) {
            return (int)e;
        }
    }

    //! 다이얼로그 사운드 사운드 원본 이름
    /*! 다이얼로그 사운드를 할당하는 Audio Source 의 객체 명들을 모은 Class
        사운드 원본 이름을 객체로 삼은 이유는 사운드 원본 객체가 인덱스가 배정되어 있지 않기 때문 */
    public class EckartRSounds {
        public enum E {
            None = -1,
            guardian_3300001,
            guardian_3300002,
            guardian_3300003,
            guardian_3300004,
            guardian_3300005,
            guardian_3301001,
            guardian_3301002,
            guardian_3301003,
            guardian_3301011,
            guardian_3301012,
            guardian_3301013,
            guardian_3302001,
            guardian_3303001,
            guardian_3303002,
            guardian_3303003,
            guardian_3304001,
            guardian_3305000,
            guardian_3305001,
            guardian_3305002,
            guardian_3305003,
            guardian_3305004,
            guardian_3305005,
            guardian_3305006,
            guardian_3305007,
            guardian_3305008,
            guardian_3305009,
            guardian_3305010,
            guardian_3306003,
            guardian_3306004,
            guardian_3306005,
            guardian_3306006,
            guardian_3306007,
            guardian_3307000,
            guardian_3307001,
            guardian_3307002,
            guardian_3307003,
            guardian_3307004,
            guardian_3307005,
            guardian_3307006,
        }
        public const int Begin = (int)E.guardian_3300001;
        public const int End = (int)E.guardian_3307006 + 1;
        public static E GetByHash32(Int32 hash) {
            if(hash == 1256345028) {
                return E.guardian_3300001;
            } else if(hash == -175310541) {
                return E.guardian_3300002;
            } else if(hash == -1606966110) {
                return E.guardian_3300003;
            } else if(hash == 1256345617) {
                return E.guardian_3300004;
            } else if(hash == -175309952) {
                return E.guardian_3300005;
            } else if(hash == -2083011067) {
                return E.guardian_3301001;
            } else if(hash == 780300660) {
                return E.guardian_3301002;
            } else if(hash == -651354909) {
                return E.guardian_3301003;
            } else if(hash == 303120422) {
                return E.guardian_3301011;
            } else if(hash == -1128535147) {
                return E.guardian_3301012;
            } else if(hash == 1734776580) {
                return E.guardian_3301013;
            } else if(hash == -1127399866) {
                return E.guardian_3302001;
            } else if(hash == -171788665) {
                return E.guardian_3303001;
            } else if(hash == -1603444234) {
                return E.guardian_3303002;
            } else if(hash == 1259867493) {
                return E.guardian_3303003;
            } else if(hash == 783822536) {
                return E.guardian_3304001;
            } else if(hash == -1123877990) {
                return E.guardian_3305000;
            } else if(hash == 1739433737) {
                return E.guardian_3305001;
            } else if(hash == 307778168) {
                return E.guardian_3305002;
            } else if(hash == -1123877401) {
                return E.guardian_3305003;
            } else if(hash == 1739434326) {
                return E.guardian_3305004;
            } else if(hash == 307778757) {
                return E.guardian_3305005;
            } else if(hash == -1123876812) {
                return E.guardian_3305006;
            } else if(hash == 1739434915) {
                return E.guardian_3305007;
            } else if(hash == 307779346) {
                return E.guardian_3305008;
            } else if(hash == -1123876223) {
                return E.guardian_3305009;
            } else if(hash == 1262253499) {
                return E.guardian_3305010;
            } else if(hash == -168266200) {
                return E.guardian_3306003;
            } else if(hash == -1599921769) {
                return E.guardian_3306004;
            } else if(hash == 1263389958) {
                return E.guardian_3306005;
            } else if(hash == -168265611) {
                return E.guardian_3306006;
            } else if(hash == -1599921180) {
                return E.guardian_3306007;
            } else if(hash == 787344412) {
                return E.guardian_3307000;
            } else if(hash == -644311157) {
                return E.guardian_3307001;
            } else if(hash == -2075966726) {
                return E.guardian_3307002;
            } else if(hash == 787345001) {
                return E.guardian_3307003;
            } else if(hash == -644310568) {
                return E.guardian_3307004;
            } else if(hash == -2075966137) {
                return E.guardian_3307005;
            } else if(hash == 787345590) {
                return E.guardian_3307006;
            } else {
                return E.None;
            }
        }
        static Dictionary<string, int> tableByName;
        public static E GetByName(string name) {
            if(name == null) {
                return E.None;
            }
            if(tableByName == null) {
                tableByName = new Dictionary<string, int>(End) {
                    { "guardian_3300001", 0 },
                    { "guardian_3300002", 1 },
                    { "guardian_3300003", 2 },
                    { "guardian_3300004", 3 },
                    { "guardian_3300005", 4 },
                    { "guardian_3301001", 5 },
                    { "guardian_3301002", 6 },
                    { "guardian_3301003", 7 },
                    { "guardian_3301011", 8 },
                    { "guardian_3301012", 9 },
                    { "guardian_3301013", 10 },
                    { "guardian_3302001", 11 },
                    { "guardian_3303001", 12 },
                    { "guardian_3303002", 13 },
                    { "guardian_3303003", 14 },
                    { "guardian_3304001", 15 },
                    { "guardian_3305000", 16 },
                    { "guardian_3305001", 17 },
                    { "guardian_3305002", 18 },
                    { "guardian_3305003", 19 },
                    { "guardian_3305004", 20 },
                    { "guardian_3305005", 21 },
                    { "guardian_3305006", 22 },
                    { "guardian_3305007", 23 },
                    { "guardian_3305008", 24 },
                    { "guardian_3305009", 25 },
                    { "guardian_3305010", 26 },
                    { "guardian_3306003", 27 },
                    { "guardian_3306004", 28 },
                    { "guardian_3306005", 29 },
                    { "guardian_3306006", 30 },
                    { "guardian_3306007", 31 },
                    { "guardian_3307000", 32 },
                    { "guardian_3307001", 33 },
                    { "guardian_3307002", 34 },
                    { "guardian_3307003", 35 },
                    { "guardian_3307004", 36 },
                    { "guardian_3307005", 37 },
                    { "guardian_3307006", 38 },
                };
            }
            if(tableByName.TryGetValue(name, out int index)) {
                switch(index) {
                case End: return E.None;
                case 0: return E.guardian_3300001;
                case 1: return E.guardian_3300002;
                case 2: return E.guardian_3300003;
                case 3: return E.guardian_3300004;
                case 4: return E.guardian_3300005;
                case 5: return E.guardian_3301001;
                case 6: return E.guardian_3301002;
                case 7: return E.guardian_3301003;
                case 8: return E.guardian_3301011;
                case 9: return E.guardian_3301012;
                case 10: return E.guardian_3301013;
                case 11: return E.guardian_3302001;
                case 12: return E.guardian_3303001;
                case 13: return E.guardian_3303002;
                case 14: return E.guardian_3303003;
                case 15: return E.guardian_3304001;
                case 16: return E.guardian_3305000;
                case 17: return E.guardian_3305001;
                case 18: return E.guardian_3305002;
                case 19: return E.guardian_3305003;
                case 20: return E.guardian_3305004;
                case 21: return E.guardian_3305005;
                case 22: return E.guardian_3305006;
                case 23: return E.guardian_3305007;
                case 24: return E.guardian_3305008;
                case 25: return E.guardian_3305009;
                case 26: return E.guardian_3305010;
                case 27: return E.guardian_3306003;
                case 28: return E.guardian_3306004;
                case 29: return E.guardian_3306005;
                case 30: return E.guardian_3306006;
                case 31: return E.guardian_3306007;
                case 32: return E.guardian_3307000;
                case 33: return E.guardian_3307001;
                case 34: return E.guardian_3307002;
                case 35: return E.guardian_3307003;
                case 36: return E.guardian_3307004;
                case 37: return E.guardian_3307005;
                case 38: return E.guardian_3307006;
                }
            }
            return E.None;
        }
        public static readonly E[] Kinds = {
            E.guardian_3300001,
            E.guardian_3300002,
            E.guardian_3300003,
            E.guardian_3300004,
            E.guardian_3300005,
            E.guardian_3301001,
            E.guardian_3301002,
            E.guardian_3301003,
            E.guardian_3301011,
            E.guardian_3301012,
            E.guardian_3301013,
            E.guardian_3302001,
            E.guardian_3303001,
            E.guardian_3303002,
            E.guardian_3303003,
            E.guardian_3304001,
            E.guardian_3305000,
            E.guardian_3305001,
            E.guardian_3305002,
            E.guardian_3305003,
            E.guardian_3305004,
            E.guardian_3305005,
            E.guardian_3305006,
            E.guardian_3305007,
            E.guardian_3305008,
            E.guardian_3305009,
            E.guardian_3305010,
            E.guardian_3306003,
            E.guardian_3306004,
            E.guardian_3306005,
            E.guardian_3306006,
            E.guardian_3306007,
            E.guardian_3307000,
            E.guardian_3307001,
            E.guardian_3307002,
            E.guardian_3307003,
            E.guardian_3307004,
            E.guardian_3307005,
            E.guardian_3307006,
        };
        public static int ToIndex(E e) {
            return (int)e;
        }
    }

}
