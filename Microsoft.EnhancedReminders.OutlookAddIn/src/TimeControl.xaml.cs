/*
 * Draws a weekly schedule grid of 7 day columns by 48 half-hour rows and lets the user toggle
 * slots by clicking or dragging. Row and column zero of the WPF grid hold the headers, so every
 * cell sits one row and one column further in. Initialize binds the control to a caller-owned
 * BitArray and creates the rectangles in the same order as that array. The mouse handlers then map
 * a pointer position to a slot index and flip both the bit and the rectangle colour. Initialize
 * must run before any mouse input, because the handlers use the bound array, the selection and the
 * cell list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Threading;
using System.Collections;
using Microsoft.OfficeCommunicationsServer.Applications.Common;    

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    public partial class TimeControl : UserControl
    {
        const int CellHeight = 25;

        private readonly int NumColumns = 7;
        private readonly int NumRows = 48;
        private readonly int NumCells;
        private readonly Brush CellOff = Brushes.LightBlue;
        private readonly Brush CellOn = Brushes.DarkBlue;

        /// <summary>
        /// The caller's array, changed in place as cells are toggled. Slot index is column * 48 +
        /// row, so a length of at least 336 is expected.
        /// </summary>
        private BitArray _times;
        private List<Rectangle> _cells = new List<Rectangle>();
        private bool _mouseDown = false;
        /// <summary>
        /// Marks cells already flipped during the current drag, so moving back over a cell does not
        /// flip it again.
        /// </summary>
        private BitArray _selectedCells;

        public TimeControl()
        {
            InitializeComponent();
            // Set before the grid is built because NumCells is readonly and can only be assigned
            // in the constructor.
            NumCells = NumColumns * NumRows;

            // Create the grid's column/row settings based on the cultureInfo	
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentUICulture;
            CreateGridColumns(cultureInfo);
            CreateGridRows(cultureInfo);
        }

        private void CreateGridColumns(CultureInfo cultureInfo)
        {
            DateTimeFormatInfo dateTimeFormatInfo = DateTimeFormatInfo.GetInstance(cultureInfo);

            // The bound is inclusive, so 8 column definitions are created: column 0 for time
            // labels and columns 1 to 7 for days.
            for (int column = 0; column <= NumColumns; column++)
            {
                // Create the column definition to the grid
                grid.ColumnDefinitions.Add(new ColumnDefinition());

                // Add column header after first column
                if (column != 0)
                {
                    TextBlock colDayLabel = new TextBlock();
                    colDayLabel.Style = Helpers.AssertCast<Style>(grid.Resources["DayOfWeek"]);
                    // Column 1 shows DayNames[0], so the first day column is the culture's first
                    // day name and lines up with slot indices 0 to 47.
                    colDayLabel.Text = dateTimeFormatInfo.DayNames[column - 1];

                    // Place the header in its column
                    Grid.SetColumn(colDayLabel, column);

                    // Add the column header to the grid
                    grid.Children.Add(colDayLabel);
                }
            }
        }

        private void CreateGridRows(CultureInfo cultureInfo)
        {
            // Create the grid's row settings.

            // Display times from 12 AM to 12 AM

            DateTime minTime = new DateTime(2007, 10, 7, 0, 0, 0);

            // 1440 minutes in a day divided by 48 rows gives 30-minute rows.
            int INTERVAL_IN_MINUTES = 1440 / NumRows;

            // 49 rows of fixed height are created: row 0 for day headers and rows 1 to 48 for
            // slots. For example, row 3 is labelled with the time 60 minutes after midnight, 1:00
            // in short time format.
            for (int row = 0; row <= NumRows; row++)
            {
                // Create the row definition
                RowDefinition rowDefinition = new RowDefinition();
                rowDefinition.Height = new GridLength(CellHeight);
                grid.RowDefinitions.Add(rowDefinition);

                // Add row header after first row
                if (row != 0)
                {
                    TextBlock rowLabel = new TextBlock();
                    rowLabel.Style = Helpers.AssertCast<Style>(grid.Resources["TimeOfDay"]);
                    rowLabel.Text = minTime.AddMinutes(INTERVAL_IN_MINUTES * (row - 1)).ToString("t", cultureInfo);
                    Grid.SetRow(rowLabel, row);
                    grid.Children.Add(rowLabel);
                }
            }
        }

        public void Initialize(BitArray times)
        {
            _times = times;
            _selectedCells = new BitArray(times.Length);

            // Iterate over the grid and initialize the cells
            for (int column = 0; column < NumColumns; column++)
            {
                for (int row = 0; row < NumRows; row++)
                {
                    // Initialize and add cells
                    Rectangle cell = new Rectangle();
                    // Iterating column by column makes _cells[k] the rectangle for _times[k],
                    // which ToggleCellAndAddToSelection relies on.
                    cell.Fill = _times[GetTimeIndexFromPosition(row, column)] ? CellOn : CellOff;
                    cell.HorizontalAlignment = HorizontalAlignment.Stretch;
                    cell.VerticalAlignment = VerticalAlignment.Stretch;

                    // Add the cell to the grid
                    Grid.SetColumn(cell, column + 1);
                    Grid.SetRow(cell, row + 1);
                    grid.Children.Add(cell);

                    // Add this cell to the cell list
                    _cells.Add(cell);
                }
            }
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Begin selection
            _mouseDown = true;

            // A click on a header or outside the cells gives -1, which the toggle ignores, but it
            // still begins a drag.
            int cellIndex = GetTimeIndexFromPosition(e.GetPosition(grid));

            // Unselect all the cells, and restart the selection
            _selectedCells.SetAll(false);
            ToggleCellAndAddToSelection(cellIndex);

            // Capturing the mouse keeps move and button-up events coming while the pointer is
            // outside the grid, so the drag ends cleanly wherever the button is released.
            Mouse.Capture(grid);
        }

        private void Grid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stop selecting
            _mouseDown = false;
            Mouse.Capture(null);
        }

        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            // If the left mouse button isn't down, nothing to do here
            if (!this._mouseDown)
            {
                return;
            }

            Point point = e.GetPosition(grid);

            // If the mouse is out of the grid bounds don't do anything
            if (point.X < 0 || point.X > grid.RenderSize.Width || point.Y < 0 || point.Y > grid.RenderSize.Height)
            {
                return;
            }

            // Get the cell index from the mouse position
            int hitIndex = GetTimeIndexFromPosition(point);

            // If the mouse is outside the cells or the cell has already been selected
            if (hitIndex < 0 || this._selectedCells[hitIndex])
            {
                return;
            }

            ToggleCellAndAddToSelection(hitIndex);
        }

        private void ToggleCellAndAddToSelection(int cellIndex)
        {
            if (cellIndex < 0)
            {
                return;
            }

            _selectedCells[cellIndex] = true;      // Add to already selected cell array
            // Each toggle flips the slot's current value, so a drag inverts every cell it passes
            // over rather than setting them all to one state.
            _times[cellIndex] = !_times[cellIndex];       // Set the base time array to the opposite
            Rectangle rect = _cells[cellIndex];
            // The fill is compared by reference with the same brush fields Initialize assigned.
            rect.Fill = (rect.Fill == CellOn ? CellOff : CellOn); // Set rectangle color to indicate state
        }

        /// <summary>
        /// Gets time index from where user hit in the grid
        /// </summary>
        private int GetTimeIndexFromPosition(Point positionInGrid)
        {
            // The grid height is divided evenly across 49 rows, header included, and 1 is
            // subtracted to skip the header. For example, at a height of 1225 and Y = 60, the cell
            // height is 25, 60 / 25 is 2, and the result is row 1, the 0:30 slot.
            double cellHeight = grid.RenderSize.Height / (NumRows + 1);
            int rowIndex = (int)(positionInGrid.Y / cellHeight);
            rowIndex--;

            double cellWidth = grid.RenderSize.Width / (NumColumns + 1);
            // A cast truncates toward zero, so any point in the header column gives 0 before the
            // decrement and then -1.
            int columnIndex = (int)(positionInGrid.X / cellWidth);
            columnIndex--;

            return GetTimeIndexFromPosition(rowIndex, columnIndex);
        }


        private int GetTimeIndexFromPosition(int rowIndex, int columnIndex)
        {
            // Check for bad indices
            if (rowIndex < 0 || rowIndex >= NumRows || columnIndex < 0 || columnIndex >= NumColumns)
            {
                // -1 signals a point on a header or beyond the cells, and every caller checks for
                // it before indexing.
                return -1;
            }

            return (columnIndex * NumRows) + rowIndex;
        }
    }
}
