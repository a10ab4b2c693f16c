namespace CLDefine
{
    public class CCommonDefine
    {
        public const int LABEL_BARCODE_ID = 10000;
    }
    /// <summary>
    /// Flat record of one product with public fields and no checks. The byte and short members wrap
    /// silently on unchecked narrowing casts, so keeping values in range falls to whoever fills
    /// them.
    /// </summary>
    public class CTb_Plu
    {
        public short nDeptNo;											//부서번호
        public int nPluNo;												//상품번호
        public byte nPluType;											//상품유형 2.23	ADD
        public int nItemCode;											//품번

        /// <summary>
        /// strNameN and nFontSizeN share the index N, so the ten name lines and their sizes must be
        /// set and read as pairs.
        /// </summary>
        public string strName1;											//상품이름1
        public string strName2;											//상품이름2
        public string strName3;											//상품이름3
        public string strName4;											//상품이름4
        public string strName5;											//상품이름5
        public string strName6;											//상품이름6
        public string strName7;											//상품이름7
        public string strName8;											//상품이름8
        public string strName9;											//상품이름9
        public string strName10;

        public byte nFontSize1;										//상품이름 사이즈1
        public byte nFontSize2;										//상품이름 사이즈2
        public byte nFontSize3;										//상품이름 사이즈3
        public byte nFontSize4;										//상품이름 사이즈4
        public byte nFontSize5;										//상품이름 사이즈5
        public byte nFontSize6;										//상품이름 사이즈6
        public byte nFontSize7;										//상품이름 사이즈7
        public byte nFontSize8;										//상품이름 사이즈8
        public byte nFontSize9;										//상품이름 사이즈9
        public byte nFontSize10;

        public short nGroupNo;											//그룹번호
        public short nLabelNo;											//기본라벨번호
        public short nAuxlabelNo;										//포장라벨번호

        public short nOriginNo;
        public byte nUnitWeight;										//g, kg, lb
        public int nFixedWeight;										//고정중량
        public string strPrefix;										//접두사

        //1.Prefix(256bit값) + Mathematical Calculation(16bit값) 
        //2.Prefix(256bit값) + PLU_NO(16bit값) + 끝수(3bit값) + 끝수위치(4bit값)
        //3.Prefix(256bit값) + 상품번호(16bit값) + 품번(13bit값) + 중량(23bit값)
        //4.Prefix(256bit값) + 상품번호(16bit값) + 개수(15bit값) + 중량(12bit값)
        public short nPieces;											//개수

        public byte nPCSUnitNo;											//개수단위 3.06
        public byte nUseFixPriceType;										//고정단가 사용 3.03
        public int nUnitPrice;											//단가
        public int nSpecialPrice;										//특가

        public byte nTaxNo;											//세율번호


        public int nTare;												//용기
        public short nTareNo;											//용기번호
        public int nTarePercent;										//비율용기비율
        public int nTarePercentLimit;									//비율용기한계치

        /// <summary>
        /// nExBarcode is a string despite its prefix, so it may be null and is not bound to the
        /// short range of the two barcode IDs.
        /// </summary>
        public short nBarcodeID1;
        public short nBarcodeID2;
        public string nExBarcode;

        public short nProduceDate;										//유통기한 3.07
        public short nPackDate;											//유통기한 3.07
        public short nPackTime;											//유통기한 3.07
        public short nSellByDate;										//유통기한 3.07
        public short nSellByTime;										//유통기한 3.07
        public short nCookByDate;										//유통기한 3.07

        /// <summary>
        /// Here each detail number is paired with an int nDt field, while CPluData carries the same
        /// detail as text in its strDt fields.
        /// </summary>
        public int nIngredientNo;
        public int nDtIngredienNo;

        public int nTraceabilityNo;										// 3.07
        public int nDtTraceabilityNo;										// 3.07

        public int nNutrifactNo;
        public int nDtNutrifact;

        public int nSaleMsgNo;
        public int nDtSaleMsgNo;

        public short nBonus;											//가산점

        public short nRefDept;											//참조 부서
        public int nRefPlu;												//참조 상품

        public short nCoupleDept;
        public int nCouplePlu;

        public short nLinkPluCount;										//연결 상품 갯수

        public short nLinkDept1;
        public int nLinkPlu1;
        public short nLinkDept2;
        public int nLinkPlu2;

        public short nPictureNo;

    }

    /// <summary>
    /// Transfer form of a product. It keeps only strName1 of the ten names and drops the font
    /// sizes, group, origin, prefix and tax number. It adds tare type, discount settings and
    /// display type.
    /// </summary>
    public class CPluData
    {
        //어플 디비에서 가져와서 전송
        public short nDeptNo;											//부서번호
        public int nPluNo;												//상품번호
        public byte nPluType;											//상품유형 2.23	ADD

        //mst에 저장
        public int nItemCode;											//품번
        /// <summary>
        /// String Length counts chars, so a byte limit is reached with fewer characters when the
        /// text is not ASCII.
        /// </summary>
        public string strName1;											//상품이름	20byte
        public short nLabelNo;											//기본라벨번호
        public short nAuxlabelNo;										//포장라벨번호
        public byte nUnitWeight;										//g, kg, lb
        public int nFixedWeight;											//고정중량
        public short nPieces;											//개수
        public byte nPCSUnitNo;											//개수단위 3.06
        public byte nUseFixPriceType;									//고정단가 사용기능	3.03
        public int nUnitPrice;											//단가
        public int nSpecialPrice;										//특가
        public int nTare;												//용기		
        public short nTareNo; 											//용기번호
        public int nTarePercent;										//비율용기비율
        public int nTarePercentLimit;									//비율용기한계치
        public short nBarcodeID1;
        public short nBarcodeID2;
        public string nExBarcode;
        public short nProduceDate;										//유통기한 3.07
        public short nPackDate;											//유통기한 3.07
        public short nPackTime;											//유통기한 3.07
        public short nSellByDate;										//유통기한 3.07
        public short nSellByTime;										//유통기한 3.07
        public short nCookByDate;										//유통기한 3.07
        public int nIngredientNo;
        public string strDtIngredient;               //재료정보
        public int nTraceabilityNo;																			// 3.07
        public string strDtTraceability;                          // 이력추적번호
        public int nNutrifactNo;
        public string strDtNutrifact;
        public int nSaleMsgNo;
        public string strDtSaleMsg;
        public short nBonus;											// 가산점
        public short nRefDept;											// 참조 부서
        public int nRefPlu;												// 참조 상품
        public short nCoupleDept;
        public int nCouplePlu;
        public short nLinkPluCount;										// 연결 상품 갯수
        public short nLinkDept1;
        public int nLinkPlu1;
        public short nLinkDept2;
        public int nLinkPlu2;
        public short nPictureNo;

        public byte nTareType;														// 용기선택 저울연계전용

        /// <summary>
        /// These seven discount fields mirror CDiscountData member for member, with nPluType
        /// supplied by the field above. There is room for only two target/value pairs.
        /// </summary>
        public byte nDiscountType;													//할인 정보 추가
        public byte nDiscountTargetType;
        public byte nDiscountPriceType;
        public int nDiscountTarget1;
        public int nDiscountValue1;
        public int nDiscountTarget2;
        public int nDiscountValue2;

        public short nDisplayType;
    }

    public class CDiscountData
    {
        public byte nPluType;
        public byte nDCType;													//할인 정보 추가
        public byte nTargetType;
        public byte nPriceType;
        public int nTarget1;
        public int nValue1;
        public int nTarget2;
        public int nValue2;
    }

    /// <summary>
    /// One sale line. The bool members keep the n prefix of the integer fields. Money, weight and
    /// tax are plain ints, and nothing here fixes their unit or decimal scale.
    /// </summary>
    public class CTransactionData
    {
        public int nID;
        public byte nTransactionType;															// 3.02   주 사용키 TransactionType + Ticket Code + Order In Ticket
        public int nTicketCode;
        public short nOrderInTicket;									// 3.07   Ticket 내 순서
        public byte nPluType;															// 3.02
        public short nDeptNo;															// 3.02
        public int nPluNo;
        public string strPluName;
        public int nItemCode;															// 3.02
        public short nGroup;															// 3.02
        public short nClerk;
        public System.DateTime tDateSystem;														// 3.02   현 시스템 시간
        /// <summary>
        /// tDateSale is kept apart from tDateSystem, so the two may differ and neither can be
        /// rebuilt from the other.
        /// </summary>
        public System.DateTime tDateSale;
        public short nSerialNo;														// 3.02   저울 고유 번호
        public bool nNegative;														// 3.07   중량값 음수여부
        public bool nReturn;															// 3.07   환불여부 플래그.
        public bool nVoid;                                                              // 3.07 전체 취소
        public bool nPrepack;                                                           // 3.07 포장 거래
        public bool nLabel;
        public bool nOverride;                                                          // 3.07 수동 단가
        public bool nAdd;
        public bool nNoVoid;                                                            //[RES_REASON]
        public int nWeight;															// 3.07 중량
        public short nQty;                                                              // 3.07 수량
        public short nPCS;																// 3.07 총개수
        public int nUnitPrice;														// 3.07 단가
        public int nTotalPrice;														// 3.07 총금액
        public int nDiscountPrice;													// 3.07 할인금액
        public int nWeightUnit;														// 3.07 저울측정단위
        public short nTransactionCount;													// 3.07 거래 카운트 
        public byte nTaxType;															// 3.07  면세 과세 구분
        public short nTaxNo;															// 3.07 부가세
        public int nTax;
        public int nCreditCustomer;													// 외상고객
        public string strTraceabilityID;
        public int nTraceabilityCode;												// 3.07 저울인식번호
        /// <summary>
        /// Declared int despite the str prefix, so a leading zero or a non-numeric ID cannot be
        /// held here. strScaleIP is the text field.
        /// </summary>
        public int strScaleID;														// 3.07 저울번호
        public string strScaleIP;
    }

    
}
