/*
 * Builds and parses Excel named-style names for report section type T. A name is T's class name
 * joined by underscores with the cell alignment, row type and header position. Each of these parts
 * is present only when the matching flag or row type calls for it. StyleNames builds the full list
 * once, on first read, and caches it, so the three flags must be set before that read. The Get*
 * parsers recover each part by a substring search over the enum values.
 */
using System.Collections.Generic;

namespace Galvinia.Client.Model.Reports.ReportSections.Styles
{
    public class StyleNameHelper<T> where T : CompuTraceReportSection
    {
        /// <summary>
        /// When false, every name omits the alignment, and StyleNames is built for UnknownAlign
        /// only.
        /// </summary>
        public bool SupportDifferentCellAlignments = false;
        public bool SupportDifferentRowTypes = false;
        public bool SupportBoldOutlinedHeaders = false;
        private List<string> m_styleNames;
        public List<string> StyleNames
        {
            get
            {
                // Built once; changing the flags afterwards does not rebuild the cached list.
                if (m_styleNames == null)
                {
                    m_styleNames = new List<string>();
                    if (SupportDifferentCellAlignments)
                    {
                        // With alignments enabled, the set of names below is repeated for every
                        // CellAlignment value, UnknownAlign included.
                        foreach (CellAlignment vCellAlignment in System.Enum.GetValues(typeof(CellAlignment)))
                        {
                            GenerateNeededStyleNames(vCellAlignment);
                        }
                    }
                    else
                    {
                        GenerateNeededStyleNames(CellAlignment.UnknownAlign);
                    }
                }

                return m_styleNames;
            }
        }

        private void GenerateNeededStyleNames(CellAlignment cellAlignment)
        {
            //Always needed Report style names
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalRow, HeaderPosition.UndefinedHeaderPos));
            // Without SupportDifferentRowTypes the row type is dropped from names. For example,
            // NormalExtendedRow and NormalEmptyRow at CenterHeaderPos both give T's name plus
            // _CenterHeaderPos, and the list holds that name twice.
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalExtendedRow, HeaderPosition.CenterHeaderPos));
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalEmptyRow, HeaderPosition.CenterHeaderPos));
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalExtendedRow, HeaderPosition.LeftHeaderPos));
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalEmptyRow, HeaderPosition.LeftHeaderPos));
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalExtendedRow, HeaderPosition.RightHeaderPos));
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalEmptyRow, HeaderPosition.RightHeaderPos));

            //Conditionally needed style names
            if (SupportDifferentRowTypes)
            {
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.NormalHeader, HeaderPosition.UndefinedHeaderPos));
            }
            if (SupportBoldOutlinedHeaders)
            {
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineHeader, HeaderPosition.CenterHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineExtendedHeader, HeaderPosition.CenterHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineEmptyHeader, HeaderPosition.CenterHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineHeader, HeaderPosition.LeftHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineExtendedHeader, HeaderPosition.LeftHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineEmptyHeader, HeaderPosition.LeftHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineHeader, HeaderPosition.RightHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineExtendedHeader, HeaderPosition.RightHeaderPos));
                m_styleNames.Add(GetStyleName(cellAlignment, RowType.BoldOutlineEmptyHeader, HeaderPosition.RightHeaderPos));
            }
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.OutlinedRow, HeaderPosition.CenterHeaderPos));
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.OutlinedRow, HeaderPosition.LeftHeaderPos));
            m_styleNames.Add(GetStyleName(cellAlignment, RowType.OutlinedRow, HeaderPosition.RightHeaderPos));
        }

        public string GetStyleName(CellAlignment cellAlignment, RowType styleType, HeaderPosition position)
        {
            // Example: for T named Foo with only SupportDifferentRowTypes set, OutlinedRow at
            // LeftHeaderPos gives Foo_OutlinedRow_LeftHeaderPos, while NormalRow gives
            // Foo_NormalRow with no position.
            List<string> listNamesToJoin = new List<string>() { typeof(T).Name, };
            if (SupportDifferentCellAlignments)
            {
                listNamesToJoin.Add(cellAlignment.ToString());
            }

            if (SupportDifferentRowTypes)
            {
                listNamesToJoin.Add(styleType.ToString());
            }

            // The position is added only for these six row types, so NormalRow and NormalHeader
            // names never carry it.
            if (styleType == RowType.BoldOutlineHeader || styleType == RowType.OutlinedRow || styleType == RowType.NormalExtendedRow || styleType == RowType.NormalEmptyRow || styleType == RowType.BoldOutlineEmptyHeader || styleType == RowType.BoldOutlineExtendedHeader)
            {
                listNamesToJoin.Add(position.ToString());
            }

            return string.Join("_", listNamesToJoin.ToArray());
        }

        public CellAlignment GetCellAlignment(string sStyleName)
        {
            // Returns the first value, in enum declaration order, whose name appears anywhere in
            // the style name, T's name prefix included; with no match, the result is UnknownAlign.
            foreach (CellAlignment vCellAlignment in System.Enum.GetValues(typeof(CellAlignment)))
            {
                if (sStyleName.Contains(vCellAlignment.ToString()))
                {
                    return vCellAlignment;
                }
            }

            return CellAlignment.UnknownAlign;
        }
        /// <summary>
        /// Names built without SupportDifferentRowTypes contain no row type, so this returns
        /// UnknownType unless another part of the name contains a row type name.
        /// </summary>
        public RowType GetStyleType(string sStyleName)
        {
            foreach (RowType vStyleType in System.Enum.GetValues(typeof(RowType)))
            {
                if (sStyleName.Contains(vStyleType.ToString()))
                {
                    return vStyleType;
                }
            }

            return RowType.UnknownType;
        }
        /// <summary>
        /// Same substring scan; names without a position part give UndefinedHeaderPos unless
        /// another part of the name contains a position name.
        /// </summary>
        public HeaderPosition GetHeaderPosition(string sStyleName)
        {
            foreach (HeaderPosition vHeaderPos in System.Enum.GetValues(typeof(HeaderPosition)))
            {
                if (sStyleName.Contains(vHeaderPos.ToString()))
                {
                    return vHeaderPos;
                }
            }

            return HeaderPosition.UndefinedHeaderPos;
        }
    }
}
