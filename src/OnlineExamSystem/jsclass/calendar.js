// Calendar script of the page's head; the page's date box takes the date typed as mm/dd/yyyy.
