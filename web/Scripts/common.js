// Client helpers shared by the pages.
